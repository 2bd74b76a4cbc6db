/*
 * Wraps the Objective-C NSValue class for .NET by forwarding each member to a C entry point in the
 * FoundationGlue library. Instance calls pass the wrapped object's native pointer (Raw), and
 * factory calls pass the class pointer, which is looked up lazily. Native object results come back
 * through NS2Net, and .NET objects headed for native code go through Net2NS. Point, range, rect
 * and size values are marshalled as structs by value. The public constructors first allocate a
 * native instance and then run an init wrapper, whose result Init records.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	/// <summary>
	/// The (nint, bool) constructor wraps an existing native pointer and hands the release flag to
	/// the base class, which decides ownership.
	/// </summary>
	public class NSValue : NSObject,INSCopying,INSCoding {

		/// <summary>
		/// Cached native class pointer, where zero means it has not been resolved yet; read it
		/// through NSValue_classPtr, never directly.
		/// </summary>
		protected internal static nint _NSValue_classPtr;

		// Constructors
		protected internal NSValue(nint raw, bool release) : base(raw, release) {
		}

		/// <summary>
		/// Adds no native allocation of its own, unlike the coder and bytes constructors below.
		/// </summary>
		public NSValue() {
		}

		// Static native wrappers
		[DllImport("FoundationGlue", EntryPoint="IsNSValueVerbose", CharSet=CharSet.Ansi)]
		protected static extern bool IsNSValueVerbose();
		/// <summary>
		/// String parameters on these imports are marshalled as ANSI C strings because of
		/// CharSet.Ansi.
		/// </summary>
		[DllImport("FoundationGlue", EntryPoint="SetNSValueVerbose", CharSet=CharSet.Ansi)]
		protected static extern void SetNSValueVerbose(bool verbose);
		[DllImport("FoundationGlue", EntryPoint="NSValue_objCType0", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue_objCType0(nint THIS);
		[DllImport("FoundationGlue", EntryPoint="NSValue__valueWithRange1", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue__valueWithRange1(nint CLASS,NSRange p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue_isEqualToValue1", CharSet=CharSet.Ansi)]
		protected internal static extern bool NSValue_isEqualToValue1(nint THIS,nint p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue__value_withObjCType2", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue__value_withObjCType2(nint CLASS,nint p0,string p1);
		[DllImport("FoundationGlue", EntryPoint="NSValue__valueWithPoint1", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue__valueWithPoint1(nint CLASS,NSPoint p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue__valueWithRect1", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue__valueWithRect1(nint CLASS,NSRect p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue_nonretainedObjectValue0", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue_nonretainedObjectValue0(nint THIS);
		[DllImport("FoundationGlue", EntryPoint="NSValue_getValue1", CharSet=CharSet.Ansi)]
		protected internal static extern void NSValue_getValue1(nint THIS,nint p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue_pointValue0", CharSet=CharSet.Ansi)]
		protected internal static extern NSPoint NSValue_pointValue0(nint THIS);
		[DllImport("FoundationGlue", EntryPoint="NSValue__valueWithPointer1", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue__valueWithPointer1(nint CLASS,nint p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue_rangeValue0", CharSet=CharSet.Ansi)]
		protected internal static extern NSRange NSValue_rangeValue0(nint THIS);
		[DllImport("FoundationGlue", EntryPoint="NSValue_rectValue0", CharSet=CharSet.Ansi)]
		protected internal static extern NSRect NSValue_rectValue0(nint THIS);
		[DllImport("FoundationGlue", EntryPoint="NSValue_sizeValue0", CharSet=CharSet.Ansi)]
		protected internal static extern NSSize NSValue_sizeValue0(nint THIS);
		[DllImport("FoundationGlue", EntryPoint="NSValue_initWithCoder1", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue_initWithCoder1(nint THIS,nint p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue__valueWithBytes_objCType2", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue__valueWithBytes_objCType2(nint CLASS,nint p0,string p1);
		[DllImport("FoundationGlue", EntryPoint="NSValue__valueWithSize1", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue__valueWithSize1(nint CLASS,NSSize p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue_initWithBytes_objCType2", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue_initWithBytes_objCType2(nint THIS,nint p0,string p1);
		[DllImport("FoundationGlue", EntryPoint="NSValue__valueWithNonretainedObject1", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue__valueWithNonretainedObject1(nint CLASS,nint p0);
		[DllImport("FoundationGlue", EntryPoint="NSValue_pointerValue0", CharSet=CharSet.Ansi)]
		protected internal static extern nint NSValue_pointerValue0(nint THIS);

		// Constructors
		public NSValue(NSCoder p0) : this(Alloc(typeof(NSValue)), true) {
			// As with the bytes constructor, the wrapper keeps the object that init returns, which
			// may be another than the one allocated.
			initWithCoder(p0);
		}

		/// <summary>
		/// A native value is allocated, then the native init fills it; the wrapper keeps the object
		/// returned by init, which for a value is another than the one allocated, or nil on
		/// failure.
		/// </summary>
		public NSValue(nint p0,string p1) : this(Alloc(typeof(NSValue)), true) {
			initWithBytes_objCType(p0,p1);
		}

		// Static accessors
		protected internal static nint NSValue_classPtr { get {
				// The first read resolves the class by name and stores it, so later reads skip the
				// runtime lookup.
				if(_NSValue_classPtr == IntPtr.Zero) {
					_NSValue_classPtr = Class.Get("NSValue");
				}
				return _NSValue_classPtr;
			}
		}

		/// <summary>
		/// The flag is held on the native side, so a value set here is what every later read
		/// returns, whichever wrapper reads it.
		/// </summary>
		public static bool _Verbose { 
			get {
				return IsNSValueVerbose();
			} 

			set {
				SetNSValueVerbose(value);
			}
		}

		// Properties
		public string objCType { 
			get {
				// The native call returns a C string pointer that is copied into a managed string;
				// a zero pointer yields null.
				return Marshal.PtrToStringAnsi(NSValue_objCType0(Raw));
			} 
		}

		public object nonretainedObjectValue { 
			get {
				// The declared type is object because NS2Net picks the managed wrapper or value
				// for whatever native object the pointer holds.
				return NS2Net(NSValue_nonretainedObjectValue0(Raw));
			} 
		}

		public Apple.Foundation.NSPoint pointValue { 
			get {
				// Struct getters like this one return the struct by value through marshalling and
				// create no wrapper object.
				return NSValue_pointValue0(Raw);
			} 
		}

		public Apple.Foundation.NSRange rangeValue { 
			get {
				return NSValue_rangeValue0(Raw);
			} 
		}

		public Apple.Foundation.NSRect rectValue { 
			get {
				return NSValue_rectValue0(Raw);
			} 
		}

		public Apple.Foundation.NSSize sizeValue { 
			get {
				return NSValue_sizeValue0(Raw);
			} 
		}

		public nint pointerValue { 
			get {
				// Returns the stored pointer unchanged as a plain nint, with no conversion through
				// NS2Net.
				return NSValue_pointerValue0(Raw);
			} 
		}

		// Static methods
		public static Apple.Foundation.NSValue ValueWithRange(Apple.Foundation.NSRange p0) {
			// Each factory calls the native class method with the class pointer as receiver, then
			// converts the result with NS2Net and casts it to NSValue. A null result stays null,
			// and a non-NSValue result would throw InvalidCastException.
			return (NSValue)NS2Net(NSValue__valueWithRange1(NSValue_classPtr,p0));
		}

		/// <summary>
		/// p0 points at the raw bytes to store, and p1 is the Objective-C type encoding that says
		/// how to read them.
		/// </summary>
		public static Apple.Foundation.NSValue Value_withObjCType(nint p0,string p1) {
			return (NSValue)NS2Net(NSValue__value_withObjCType2(NSValue_classPtr,p0,p1));
		}

		public static Apple.Foundation.NSValue ValueWithPoint(Apple.Foundation.NSPoint p0) {
			return (NSValue)NS2Net(NSValue__valueWithPoint1(NSValue_classPtr,p0));
		}

		public static Apple.Foundation.NSValue ValueWithRect(Apple.Foundation.NSRect p0) {
			return (NSValue)NS2Net(NSValue__valueWithRect1(NSValue_classPtr,p0));
		}

		public static Apple.Foundation.NSValue ValueWithPointer(nint p0) {
			return (NSValue)NS2Net(NSValue__valueWithPointer1(NSValue_classPtr,p0));
		}

		public static Apple.Foundation.NSValue ValueWithBytes_objCType(nint p0,string p1) {
			return (NSValue)NS2Net(NSValue__valueWithBytes_objCType2(NSValue_classPtr,p0,p1));
		}

		public static Apple.Foundation.NSValue ValueWithSize(Apple.Foundation.NSSize p0) {
			return (NSValue)NS2Net(NSValue__valueWithSize1(NSValue_classPtr,p0));
		}

		public static Apple.Foundation.NSValue ValueWithNonretainedObject(object p0) {
			// The .NET object is converted to its native form with Net2NS before the native value
			// stores it.
			return (NSValue)NS2Net(NSValue__valueWithNonretainedObject1(NSValue_classPtr,Net2NS(p0)));
		}

		// Instance methods
		public bool isEqualToValue(Apple.Foundation.NSValue p0) {
			// Net2NS turns the argument into its native pointer, so the comparison is done
			// natively between the two objects.
			return NSValue_isEqualToValue1(Raw,Net2NS(p0));
		}

		public void getValue(nint p0) {
			// The native side writes the stored bytes to the memory at p0, so the buffer must be
			// large enough for the type given by objCType.
			NSValue_getValue1(Raw,p0);
		}

		public object initWithCoder(Apple.Foundation.NSCoder p0) {
			// The pointer that the native init returns goes through Init, and Init's result is
			// handed back to the caller as object.
			return Init(NSValue_initWithCoder1(Raw,Net2NS(p0)));
		}

		public object initWithBytes_objCType(nint p0,string p1) {
			return Init(NSValue_initWithBytes_objCType2(Raw,p0,p1));
		}

	}
}
