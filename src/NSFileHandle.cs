/*
 * Wraps a native Foundation file-handle object for .NET: each public member converts its managed
 * arguments, calls a matching entry point in the FoundationGlue library, and converts the result
 * back. Instance members pass the wrapper's Raw pointer as the receiver, while the static
 * factories and standard-stream properties pass the class pointer, which is looked up by name once
 * and cached in a static field. Objects cross the boundary through NSObject.Net2NS and
 * NSObject.NS2Net, and init-style calls route the returned pointer through Init. The descriptor
 * and native-handle constructors first get an object from Alloc and then send the matching init
 * message, so allocation always comes before init.
 */
using System;

namespace Apple.Foundation {
	public class NSFileHandle : NSObject {
		/// <summary>
		/// Cached native class pointer, where zero means it has not been looked up yet; only the
		/// NSFileHandle_classPtr getter fills it, and being static it is shared by every instance.
		/// </summary>
		protected internal static IntPtr _NSFileHandle_classPtr;


		/// <summary>
		/// Reads a flag held by the glue library, which the _Verbose property exposes; by default a
		/// bool return is marshalled as a four-byte integer, so the native side has to use a value
		/// of that size.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "IsNSFileHandleVerbose")]
		protected extern static bool IsNSFileHandleVerbose ();

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "SetNSFileHandleVerbose")]
		protected extern static void SetNSFileHandleVerbose (bool verbose);

		/// <summary>
		/// Every entry point below takes the receiver first: THIS is an instance's Raw pointer, and
		/// CLASS is NSFileHandle_classPtr for class-level calls. No parameter is a string, so the
		/// Ansi CharSet has no effect here; paths and arrays cross as IntPtr after Net2NS has
		/// converted them.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_acceptConnectionInBackgroundAndNotifyForModes1")]
		protected internal extern static void NSFileHandle_acceptConnectionInBackgroundAndNotifyForModes1 (IntPtr THIS, IntPtr p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_closeFile0")]
		protected internal extern static void NSFileHandle_closeFile0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_waitForDataInBackgroundAndNotifyForModes1")]
		protected internal extern static void NSFileHandle_waitForDataInBackgroundAndNotifyForModes1 (IntPtr THIS, IntPtr p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_waitForDataInBackgroundAndNotify0")]
		protected internal extern static void NSFileHandle_waitForDataInBackgroundAndNotify0 (IntPtr THIS);

		/// <summary>
		/// Class-level factory that returns a bare native pointer; the managed callers wrap it with
		/// NS2Net rather than constructing an NSFileHandle directly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle__fileHandleWithStandardError0")]
		protected internal extern static IntPtr NSFileHandle__fileHandleWithStandardError0 (IntPtr CLASS);

		/// <summary>
		/// Init entry points return IntPtr because an init message may hand back a different object
		/// from the one it was sent to, so callers pass the result to Init instead of assuming THIS
		/// is kept.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_initWithFileDescriptor1")]
		protected internal extern static IntPtr NSFileHandle_initWithFileDescriptor1 (IntPtr THIS, int p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_readInBackgroundAndNotify0")]
		protected internal extern static void NSFileHandle_readInBackgroundAndNotify0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle__fileHandleForReadingAtPath1")]
		protected internal extern static IntPtr NSFileHandle__fileHandleForReadingAtPath1 (IntPtr CLASS, IntPtr p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_nativeHandle0")]
		protected internal extern static IntPtr NSFileHandle_nativeHandle0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_readInBackgroundAndNotifyForModes1")]
		protected internal extern static void NSFileHandle_readInBackgroundAndNotifyForModes1 (IntPtr THIS, IntPtr p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_seekToEndOfFile0")]
		protected internal extern static ulong NSFileHandle_seekToEndOfFile0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_initWithNativeHandle1")]
		protected internal extern static IntPtr NSFileHandle_initWithNativeHandle1 (IntPtr THIS, IntPtr p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle__fileHandleForWritingAtPath1")]
		protected internal extern static IntPtr NSFileHandle__fileHandleForWritingAtPath1 (IntPtr CLASS, IntPtr p0);

		/// <summary>
		/// The length is a 32-bit unsigned count, so one managed call can ask for at most
		/// uint.MaxValue bytes.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_readDataOfLength1")]
		protected internal extern static IntPtr NSFileHandle_readDataOfLength1 (IntPtr THIS, uint p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle__fileHandleForUpdatingAtPath1")]
		protected internal extern static IntPtr NSFileHandle__fileHandleForUpdatingAtPath1 (IntPtr CLASS, IntPtr p0);

		/// <summary>
		/// p0 passes through as a plain int, and the bool flag is marshalled by default as a
		/// four-byte value, as it is for initWithNativeHandle_closeOnDealloc2 below.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_initWithFileDescriptor_closeOnDealloc2")]
		protected internal extern static IntPtr NSFileHandle_initWithFileDescriptor_closeOnDealloc2 (IntPtr THIS, int p0, bool p1);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_acceptConnectionInBackgroundAndNotify0")]
		protected internal extern static void NSFileHandle_acceptConnectionInBackgroundAndNotify0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_readToEndOfFileInBackgroundAndNotifyForModes1")]
		protected internal extern static void NSFileHandle_readToEndOfFileInBackgroundAndNotifyForModes1 (IntPtr THIS, IntPtr p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_offsetInFile0")]
		protected internal extern static ulong NSFileHandle_offsetInFile0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_writeData1")]
		protected internal extern static void NSFileHandle_writeData1 (IntPtr THIS, IntPtr p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle__fileHandleWithStandardInput0")]
		protected internal extern static IntPtr NSFileHandle__fileHandleWithStandardInput0 (IntPtr CLASS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_readDataToEndOfFile0")]
		protected internal extern static IntPtr NSFileHandle_readDataToEndOfFile0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_initWithNativeHandle_closeOnDealloc2")]
		protected internal extern static IntPtr NSFileHandle_initWithNativeHandle_closeOnDealloc2 (IntPtr THIS, IntPtr p0, bool p1);

		/// <summary>
		/// File positions on these entry points are 64-bit unsigned, so a negative offset cannot be
		/// expressed from managed code.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_truncateFileAtOffset1")]
		protected internal extern static void NSFileHandle_truncateFileAtOffset1 (IntPtr THIS, ulong p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle__fileHandleWithNullDevice0")]
		protected internal extern static IntPtr NSFileHandle__fileHandleWithNullDevice0 (IntPtr CLASS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_readToEndOfFileInBackgroundAndNotify0")]
		protected internal extern static void NSFileHandle_readToEndOfFileInBackgroundAndNotify0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_synchronizeFile0")]
		protected internal extern static void NSFileHandle_synchronizeFile0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_seekToFileOffset1")]
		protected internal extern static void NSFileHandle_seekToFileOffset1 (IntPtr THIS, ulong p0);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_availableData0")]
		protected internal extern static IntPtr NSFileHandle_availableData0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle_fileDescriptor0")]
		protected internal extern static int NSFileHandle_fileDescriptor0 (IntPtr THIS);

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = System.Runtime.InteropServices.CharSet.Ansi, EntryPoint = "NSFileHandle__fileHandleWithStandardOutput0")]
		protected internal extern static IntPtr NSFileHandle__fileHandleWithStandardOutput0 (IntPtr CLASS);

		/// <summary>
		/// Wraps an existing native pointer and hands release to the base class unchanged; the
		/// allocating constructors below pass true for the object they get from Alloc.
		/// </summary>
		protected internal NSFileHandle(IntPtr raw, bool release) : base(raw, release) {}

		/// <summary>
		/// Unlike the other public constructors, this one calls neither Alloc nor any init method.
		/// </summary>
		public NSFileHandle() {
		}

		/// <summary>
		/// Allocates a native file handle and sends it the init message with the descriptor; the
		/// wrapper keeps the object that init returns.
		/// </summary>
		public NSFileHandle (int p0) : this (Alloc (typeof (NSFileHandle)), true)
		{
			NSFileHandle __this__ = this;
			__this__.initWithFileDescriptor (p0);
		}

		/// <summary>
		/// Allocates a native file handle and sends it the init message with the native handle;
		/// the wrapper keeps the object that init returns.
		/// </summary>
		public NSFileHandle (IntPtr p0) : this (Alloc (typeof (NSFileHandle)), true)
		{
			NSFileHandle __this__ = this;
			__this__.initWithNativeHandle (p0);
		}

		/// <summary>
		/// Follows the same allocate-then-init pattern as the two constructors above, with p1
		/// passed unchanged as the second argument of the init message.
		/// </summary>
		public NSFileHandle (int p0, bool p1) : this (Alloc (typeof (NSFileHandle)), true)
		{
			NSFileHandle __this__ = this;
			__this__.initWithFileDescriptor_closeOnDealloc (p0, p1);
		}

		/// <summary>
		/// The modes array is converted with Net2NS and passed as a pointer; the method returns
		/// nothing, so any outcome has to arrive through Foundation's notifications rather than
		/// through this call.
		/// </summary>
		public void acceptConnectionInBackgroundAndNotifyForModes (NSArray p0)
		{
			NSFileHandle __this__ = this;
			NSFileHandle_acceptConnectionInBackgroundAndNotifyForModes1 (__this__.Raw, NSObject.Net2NS (p0));
		}

		/// <summary>
		/// Only the native handle is closed: the wrapper and its Raw pointer stay in place, so
		/// later calls still reach the same native object.
		/// </summary>
		public void closeFile ()
		{
			NSFileHandle __this__ = this;
			NSFileHandle_closeFile0 (__this__.Raw);
		}

		public void waitForDataInBackgroundAndNotifyForModes (NSArray p0)
		{
			NSFileHandle __this__ = this;
			NSFileHandle_waitForDataInBackgroundAndNotifyForModes1 (__this__.Raw, NSObject.Net2NS (p0));
		}

		public void waitForDataInBackgroundAndNotify ()
		{
			NSFileHandle __this__ = this;
			NSFileHandle_waitForDataInBackgroundAndNotify0 (__this__.Raw);
		}

		/// <summary>
		/// The int constructor calls this right after Alloc; the pointer that the native init
		/// returns goes to Init, and Init's result is returned typed as object.
		/// </summary>
		public object initWithFileDescriptor (int p0)
		{
			NSFileHandle __this__ = this;
			return Init (NSFileHandle_initWithFileDescriptor1 (__this__.Raw, p0));
		}

		public void readInBackgroundAndNotify ()
		{
			NSFileHandle __this__ = this;
			NSFileHandle_readInBackgroundAndNotify0 (__this__.Raw);
		}

		/// <summary>
		/// The path string is converted by Net2NS and sent to the class pointer, and the returned
		/// native object is wrapped by NS2Net; the result is typed object, so callers cast it to
		/// NSFileHandle themselves.
		/// </summary>
		public static object FileHandleForReadingAtPath (string p0)
		{
			return NSObject.NS2Net (NSFileHandle__fileHandleForReadingAtPath1 (NSFileHandle_classPtr, NSObject.Net2NS (p0)));
		}

		public void readInBackgroundAndNotifyForModes (NSArray p0)
		{
			NSFileHandle __this__ = this;
			NSFileHandle_readInBackgroundAndNotifyForModes1 (__this__.Raw, NSObject.Net2NS (p0));
		}

		public object initWithNativeHandle (IntPtr p0)
		{
			NSFileHandle __this__ = this;
			return Init (NSFileHandle_initWithNativeHandle1 (__this__.Raw, p0));
		}

		public static object FileHandleForWritingAtPath (string p0)
		{
			return NSObject.NS2Net (NSFileHandle__fileHandleForWritingAtPath1 (NSFileHandle_classPtr, NSObject.Net2NS (p0)));
		}

		/// <summary>
		/// The returned pointer is wrapped by NS2Net and cast to NSData; a null result passes the
		/// cast as null, while a wrapper of any other type throws InvalidCastException.
		/// </summary>
		public NSData readDataOfLength (uint p0)
		{
			NSFileHandle __this__ = this;
			return (NSData) NSObject.NS2Net (NSFileHandle_readDataOfLength1 (__this__.Raw, p0));
		}

		public static object FileHandleForUpdatingAtPath (string p0)
		{
			return NSObject.NS2Net (NSFileHandle__fileHandleForUpdatingAtPath1 (NSFileHandle_classPtr, NSObject.Net2NS (p0)));
		}

		public object initWithFileDescriptor_closeOnDealloc (int p0, bool p1)
		{
			NSFileHandle __this__ = this;
			return Init (NSFileHandle_initWithFileDescriptor_closeOnDealloc2 (__this__.Raw, p0, p1));
		}

		public void acceptConnectionInBackgroundAndNotify ()
		{
			NSFileHandle __this__ = this;
			NSFileHandle_acceptConnectionInBackgroundAndNotify0 (__this__.Raw);
		}

		public void readToEndOfFileInBackgroundAndNotifyForModes (NSArray p0)
		{
			NSFileHandle __this__ = this;
			NSFileHandle_readToEndOfFileInBackgroundAndNotifyForModes1 (__this__.Raw, NSObject.Net2NS (p0));
		}

		/// <summary>
		/// The data crosses as the pointer that Net2NS produces; the method returns nothing, so
		/// there is no byte count to check afterwards.
		/// </summary>
		public void writeData (NSData p0)
		{
			NSFileHandle __this__ = this;
			NSFileHandle_writeData1 (__this__.Raw, NSObject.Net2NS (p0));
		}

		public object initWithNativeHandle_closeOnDealloc (IntPtr p0, bool p1)
		{
			NSFileHandle __this__ = this;
			return Init (NSFileHandle_initWithNativeHandle_closeOnDealloc2 (__this__.Raw, p0, p1));
		}

		/// <summary>
		/// The offset goes through unchanged as a 64-bit unsigned value; the same holds for
		/// seekToFileOffset below.
		/// </summary>
		public void truncateFileAtOffset (ulong p0)
		{
			NSFileHandle __this__ = this;
			NSFileHandle_truncateFileAtOffset1 (__this__.Raw, p0);
		}

		public void readToEndOfFileInBackgroundAndNotify ()
		{
			NSFileHandle __this__ = this;
			NSFileHandle_readToEndOfFileInBackgroundAndNotify0 (__this__.Raw);
		}

		public void synchronizeFile ()
		{
			NSFileHandle __this__ = this;
			NSFileHandle_synchronizeFile0 (__this__.Raw);
		}

		public void seekToFileOffset (ulong p0)
		{
			NSFileHandle __this__ = this;
			NSFileHandle_seekToFileOffset1 (__this__.Raw, p0);
		}

		/// <summary>
		/// Lazy lookup: the first read asks Class.Get for the class named NSFileHandle and caches
		/// the pointer. If the lookup returns zero, the field stays zero and every later read
		/// repeats the lookup. With no locking, concurrent first reads may each call Class.Get and
		/// store the result.
		/// </summary>
		protected internal static IntPtr NSFileHandle_classPtr {
			get {
				if (_NSFileHandle_classPtr == 0) {
					_NSFileHandle_classPtr = Class.Get ("NSFileHandle");
				}
				return _NSFileHandle_classPtr;
			}
		}

		/// <summary>
		/// Static, so it reads and sets the one flag kept in the glue library rather than a
		/// per-instance setting.
		/// </summary>
		public static bool _Verbose {
			get {
				return IsNSFileHandleVerbose ();
			}
			set {
				SetNSFileHandleVerbose (value);
			}
		}

		/// <summary>
		/// Each read makes a native call and wraps the result with NS2Net; nothing is cached on the
		/// managed side, and the value is typed object.
		/// </summary>
		public static object FileHandleWithStandardError {
			get {
				return NSObject.NS2Net (NSFileHandle__fileHandleWithStandardError0 (NSFileHandle_classPtr));
			}
		}

		/// <summary>
		/// Returns the pointer straight from native code without NS2Net, so it is a raw handle
		/// rather than a wrapped object.
		/// </summary>
		public IntPtr nativeHandle {
			get {
				NSFileHandle __this__ = this;
				return NSFileHandle_nativeHandle0 (__this__.Raw);
			}
		}

		/// <summary>
		/// Although it is exposed as a property, every read calls the native seek-to-end entry
		/// point and returns the offset it reports, so even reading it in a debugger or a log line
		/// moves the handle's position.
		/// </summary>
		public ulong seekToEndOfFile {
			get {
				NSFileHandle __this__ = this;
				return NSFileHandle_seekToEndOfFile0 (__this__.Raw);
			}
		}

		/// <summary>
		/// Returns the native current offset unchanged; unlike seekToEndOfFile, this getter only
		/// queries.
		/// </summary>
		public ulong offsetInFile {
			get {
				NSFileHandle __this__ = this;
				return NSFileHandle_offsetInFile0 (__this__.Raw);
			}
		}

		public static object FileHandleWithStandardInput {
			get {
				return NSObject.NS2Net (NSFileHandle__fileHandleWithStandardInput0 (NSFileHandle_classPtr));
			}
		}

		/// <summary>
		/// Each read pulls data from the native handle, so a second read starts where the first
		/// stopped; the result is wrapped by NS2Net and cast to NSData under the same rules as
		/// readDataOfLength.
		/// </summary>
		public NSData readDataToEndOfFile {
			get {
				NSFileHandle __this__ = this;
				return (NSData) NSObject.NS2Net (NSFileHandle_readDataToEndOfFile0 (__this__.Raw));
			}
		}

		public static object FileHandleWithNullDevice {
			get {
				return NSObject.NS2Net (NSFileHandle__fileHandleWithNullDevice0 (NSFileHandle_classPtr));
			}
		}

		/// <summary>
		/// Like readDataToEndOfFile, each read calls native code and consumes what it returns, so
		/// the property gives a different result on every access.
		/// </summary>
		public NSData availableData {
			get {
				NSFileHandle __this__ = this;
				return (NSData) NSObject.NS2Net (NSFileHandle_availableData0 (__this__.Raw));
			}
		}

		/// <summary>
		/// Returns the descriptor number straight from native code as an int, with no wrapping.
		/// </summary>
		public int fileDescriptor {
			get {
				NSFileHandle __this__ = this;
				return NSFileHandle_fileDescriptor0 (__this__.Raw);
			}
		}

		/// <summary>
		/// Follows the same pattern as FileHandleWithStandardError, asking the class pointer for
		/// the standard output handle on each read.
		/// </summary>
		public static object FileHandleWithStandardOutput {
			get {
				return NSObject.NS2Net (NSFileHandle__fileHandleWithStandardOutput0 (NSFileHandle_classPtr));
			}
		}
	}
}
