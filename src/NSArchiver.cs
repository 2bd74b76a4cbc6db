/*
 * Wraps a native archiver for managed callers, with each public member forwarding to one entry
 * point in the FoundationGlue library. Instance members pass the wrapper's Raw handle as THIS,
 * while static members pass the class handle from NSArchiver_classPtr, which is looked up lazily.
 * Object and string arguments go through Net2NS to become IntPtr handles. Object results come back
 * through NS2Net and are cast to the declared return type.
 */
using System;
using System.Runtime.InteropServices;
namespace Apple.Foundation {
	public class NSArchiver : NSCoder {
		/// <summary>
		/// Backing cache for NSArchiver_classPtr; IntPtr.Zero means the class handle has not been
		/// looked up yet.
		/// </summary>
		protected internal static IntPtr _NSArchiver_classPtr;
		/// <summary>
		/// The verbose flag is held in the native library rather than in a managed field; _Verbose
		/// reads and writes it through this pair of entry points.
		/// </summary>
		[DllImport ("FoundationGlue", EntryPoint = "IsNSArchiverVerbose")]
		protected extern static bool IsNSArchiverVerbose ();
		[DllImport ("FoundationGlue", EntryPoint = "SetNSArchiverVerbose")]
		protected extern static void SetNSArchiverVerbose (bool verbose);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver__archivedDataWithRootObject1")]
		protected internal extern static IntPtr NSArchiver__archivedDataWithRootObject1 (IntPtr CLASS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver_encodeConditionalObject1")]
		protected internal extern static void NSArchiver_encodeConditionalObject1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver_classNameEncodedForTrueClassName1")]
		protected internal extern static IntPtr NSArchiver_classNameEncodedForTrueClassName1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver__archiveRootObject_toFile2")]
		protected internal extern static bool NSArchiver__archiveRootObject_toFile2 (IntPtr CLASS, IntPtr p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver_initForWritingWithMutableData1")]
		protected internal extern static IntPtr NSArchiver_initForWritingWithMutableData1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver_replaceObject_withObject2")]
		protected internal extern static void NSArchiver_replaceObject_withObject2 (IntPtr THIS, IntPtr p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver_archiverData0")]
		protected internal extern static IntPtr NSArchiver_archiverData0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver_encodeRootObject1")]
		protected internal extern static void NSArchiver_encodeRootObject1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSArchiver_encodeClassName_intoClassName2")]
		protected internal extern static void NSArchiver_encodeClassName_intoClassName2 (IntPtr THIS, IntPtr p0, IntPtr p1);
		/// <summary>
		/// Wraps an existing native handle; raw and release are handed to the base constructor
		/// unchanged, so how ownership is handled is decided there.
		/// </summary>
		protected internal NSArchiver (IntPtr raw, bool release) : base (raw, release)
		{
		}
		public NSArchiver ()
		{
		}
		/// <summary>
		/// Allocates a native archiver and initializes it with p0; the wrapper keeps the object
		/// that init returns.
		/// </summary>
		public NSArchiver (Apple.Foundation.NSMutableData p0) : 
				this (Alloc(typeof(NSArchiver)), true)
		{
			initForWritingWithMutableData (p0);
		}
		public static Apple.Foundation.NSData ArchivedDataWithRootObject (object p0)
		{
			// Static call, so the class handle takes the place of THIS; a converted result that is
			// not an NSData makes the cast throw InvalidCastException.
			return (Apple.Foundation.NSData)NS2Net(NSArchiver__archivedDataWithRootObject1 (NSArchiver.NSArchiver_classPtr, Net2NS(p0)));
		}
		/// <summary>
		/// Hides NSCoder.encodeConditionalObject instead of overriding it, so a call made through
		/// an NSCoder-typed reference runs NSCoder_encodeConditionalObject1, not this entry point.
		/// </summary>
		public void encodeConditionalObject (object p0)
		{
			NSArchiver_encodeConditionalObject1 (Raw, Net2NS(p0));
		}
		public string classNameEncodedForTrueClassName (string p0)
		{
			// The converted result is cast to string, so any other object type throws
			// InvalidCastException.
			return (string)NS2Net(NSArchiver_classNameEncodedForTrueClassName1 (Raw, Net2NS(p0)));
		}
		public static bool ArchiveRootObject_toFile (object p0, string p1)
		{
			// The native bool is returned as is; both the object and the path string are converted
			// with Net2NS before the call.
			return NSArchiver__archiveRootObject_toFile2 (NSArchiver.NSArchiver_classPtr, Net2NS(p0), Net2NS(p1));
		}
		public object initForWritingWithMutableData (Apple.Foundation.NSMutableData p0)
		{
			// Hands the native init result to Init and returns Init's value; the NSMutableData
			// constructor discards this return value.
			return Init(NSArchiver_initForWritingWithMutableData1 (Raw, Net2NS(p0)));
		}
		public void replaceObject_withObject (object p0, object p1)
		{
			NSArchiver_replaceObject_withObject2 (Raw, Net2NS(p0), Net2NS(p1));
		}
		/// <summary>
		/// Like encodeConditionalObject, this hides the base method; through an NSCoder reference
		/// the call goes to NSCoder_encodeRootObject1.
		/// </summary>
		public void encodeRootObject (object p0)
		{
			NSArchiver_encodeRootObject1 (Raw, Net2NS(p0));
		}
		public void encodeClassName_intoClassName (string p0, string p1)
		{
			NSArchiver_encodeClassName_intoClassName2 (Raw, Net2NS(p0), Net2NS(p1));
		}
		protected internal static IntPtr NSArchiver_classPtr {
			get {
				// Looked up by name on first read and cached; if the lookup yields IntPtr.Zero,
				// the field stays zero and the next read tries again.
				if (_NSArchiver_classPtr == IntPtr.Zero)
					_NSArchiver_classPtr = Class.Get ("NSArchiver");
				return _NSArchiver_classPtr;
			}
		}
		public static bool _Verbose {
			get { return IsNSArchiverVerbose (); }
			set { SetNSArchiverVerbose (value); }
		}
		public Apple.Foundation.NSMutableData archiverData {
			get {
				// Each read makes a new native call and casts the converted result to
				// NSMutableData.
				return (Apple.Foundation.NSMutableData)NS2Net(NSArchiver_archiverData0 (Raw));
			}
		}
	}
}
