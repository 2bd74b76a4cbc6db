/*
 * Exposes a native coder's encode and decode operations to managed code, with each public member
 * acting as a thin forwarder to one FoundationGlue entry point that receives the Raw handle as
 * THIS. Keys, object arguments and property-list values pass through Net2NS to become IntPtr
 * handles. NSPoint, NSSize, NSRect, numeric and bool values cross by value with no conversion.
 * Object results return through NS2Net, while raw pointers and structs come back untouched.
 * Decoders without arguments are exposed as properties, so every read of one performs a native
 * call and nothing is cached.
 */
using System;
using System.Runtime.InteropServices;
namespace Apple.Foundation {
	public class NSCoder : NSObject {
		/// <summary>
		/// Backing cache for NSCoder_classPtr; IntPtr.Zero means the class has not been looked up
		/// yet.
		/// </summary>
		protected internal static IntPtr _NSCoder_classPtr;
		/// <summary>
		/// The verbose flag lives in the native library, not in a managed field; _Verbose reads and
		/// writes it through these two entry points.
		/// </summary>
		[DllImport ("FoundationGlue", EntryPoint = "IsNSCoderVerbose")]
		protected extern static bool IsNSCoderVerbose ();
		[DllImport ("FoundationGlue", EntryPoint = "SetNSCoderVerbose")]
		protected extern static void SetNSCoderVerbose (bool verbose);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodePoint_forKey2")]
		protected internal extern static void NSCoder_encodePoint_forKey2 (IntPtr THIS, Apple.Foundation.NSPoint p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeFloat_forKey2")]
		protected internal extern static void NSCoder_encodeFloat_forKey2 (IntPtr THIS, float p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeFloatForKey1")]
		protected internal extern static float NSCoder_decodeFloatForKey1 (IntPtr THIS, IntPtr p0);
		/// <summary>
		/// The type-encoding argument is declared as a plain string, so the P/Invoke marshaller
		/// converts it; keys, by contrast, are declared IntPtr and must go through Net2NS first.
		/// </summary>
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeValueOfObjCType_at2")]
		protected internal extern static void NSCoder_decodeValueOfObjCType_at2 (IntPtr THIS, string p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeArrayOfObjCType_count_at3")]
		protected internal extern static void NSCoder_decodeArrayOfObjCType_count_at3 (IntPtr THIS, string p0, uint p1, IntPtr p2);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeRect1")]
		protected internal extern static void NSCoder_encodeRect1 (IntPtr THIS, Apple.Foundation.NSRect p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeInt_forKey2")]
		protected internal extern static void NSCoder_encodeInt_forKey2 (IntPtr THIS, int p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeBycopyObject1")]
		protected internal extern static void NSCoder_encodeBycopyObject1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodePointForKey1")]
		protected internal extern static Apple.Foundation.NSPoint NSCoder_decodePointForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_systemVersion0")]
		protected internal extern static uint NSCoder_systemVersion0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeObject0")]
		protected internal extern static IntPtr NSCoder_decodeObject0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_objectZone0")]
		protected internal extern static IntPtr NSCoder_objectZone0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeConditionalObject1")]
		protected internal extern static void NSCoder_encodeConditionalObject1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeDoubleForKey1")]
		protected internal extern static double NSCoder_decodeDoubleForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeArrayOfObjCType_count_at3")]
		protected internal extern static void NSCoder_encodeArrayOfObjCType_count_at3 (IntPtr THIS, string p0, uint p1, IntPtr p2);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeSize_forKey2")]
		protected internal extern static void NSCoder_encodeSize_forKey2 (IntPtr THIS, Apple.Foundation.NSSize p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeNXObject0")]
		protected internal extern static IntPtr NSCoder_decodeNXObject0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeRectForKey1")]
		protected internal extern static Apple.Foundation.NSRect NSCoder_decodeRectForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeSize0")]
		protected internal extern static Apple.Foundation.NSSize NSCoder_decodeSize0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeInt32ForKey1")]
		protected internal extern static int NSCoder_decodeInt32ForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeRect0")]
		protected internal extern static Apple.Foundation.NSRect NSCoder_decodeRect0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeDouble_forKey2")]
		protected internal extern static void NSCoder_encodeDouble_forKey2 (IntPtr THIS, double p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_versionForClassName1")]
		protected internal extern static uint NSCoder_versionForClassName1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeBytes_length_forKey3")]
		protected internal extern static void NSCoder_encodeBytes_length_forKey3 (IntPtr THIS, IntPtr p0, uint p1, IntPtr p2);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeRect_forKey2")]
		protected internal extern static void NSCoder_encodeRect_forKey2 (IntPtr THIS, Apple.Foundation.NSRect p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeByrefObject1")]
		protected internal extern static void NSCoder_encodeByrefObject1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodePoint1")]
		protected internal extern static void NSCoder_encodePoint1 (IntPtr THIS, Apple.Foundation.NSPoint p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeDataObject1")]
		protected internal extern static void NSCoder_encodeDataObject1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeObjectForKey1")]
		protected internal extern static IntPtr NSCoder_decodeObjectForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeSize1")]
		protected internal extern static void NSCoder_encodeSize1 (IntPtr THIS, Apple.Foundation.NSSize p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeObject_forKey2")]
		protected internal extern static void NSCoder_encodeObject_forKey2 (IntPtr THIS, IntPtr p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeBytesWithReturnedLength1")]
		protected internal extern static IntPtr NSCoder_decodeBytesWithReturnedLength1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeInt64ForKey1")]
		protected internal extern static long NSCoder_decodeInt64ForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeConditionalObject_forKey2")]
		protected internal extern static void NSCoder_encodeConditionalObject_forKey2 (IntPtr THIS, IntPtr p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeSizeForKey1")]
		protected internal extern static Apple.Foundation.NSSize NSCoder_decodeSizeForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeInt32_forKey2")]
		protected internal extern static void NSCoder_encodeInt32_forKey2 (IntPtr THIS, int p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeInt64_forKey2")]
		protected internal extern static void NSCoder_encodeInt64_forKey2 (IntPtr THIS, long p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_containsValueForKey1")]
		protected internal extern static bool NSCoder_containsValueForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeBoolForKey1")]
		protected internal extern static bool NSCoder_decodeBoolForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeIntForKey1")]
		protected internal extern static int NSCoder_decodeIntForKey1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeValueOfObjCType_at2")]
		protected internal extern static void NSCoder_encodeValueOfObjCType_at2 (IntPtr THIS, string p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_allowsKeyedCoding0")]
		protected internal extern static bool NSCoder_allowsKeyedCoding0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodePropertyList0")]
		protected internal extern static IntPtr NSCoder_decodePropertyList0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeDataObject0")]
		protected internal extern static IntPtr NSCoder_decodeDataObject0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeBytes_length2")]
		protected internal extern static void NSCoder_encodeBytes_length2 (IntPtr THIS, IntPtr p0, uint p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeBool_forKey2")]
		protected internal extern static void NSCoder_encodeBool_forKey2 (IntPtr THIS, bool p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodePropertyList1")]
		protected internal extern static void NSCoder_encodePropertyList1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodeBytesForKey_returnedLength2")]
		protected internal extern static IntPtr NSCoder_decodeBytesForKey_returnedLength2 (IntPtr THIS, IntPtr p0, IntPtr p1);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_decodePoint0")]
		protected internal extern static Apple.Foundation.NSPoint NSCoder_decodePoint0 (IntPtr THIS);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeObject1")]
		protected internal extern static void NSCoder_encodeObject1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeRootObject1")]
		protected internal extern static void NSCoder_encodeRootObject1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_setObjectZone1")]
		protected internal extern static void NSCoder_setObjectZone1 (IntPtr THIS, IntPtr p0);
		[DllImport ("FoundationGlue", EntryPoint = "NSCoder_encodeNXObject1")]
		protected internal extern static void NSCoder_encodeNXObject1 (IntPtr THIS, IntPtr p0);
		/// <summary>
		/// Wraps an existing native handle; raw and release go to the NSObject constructor
		/// unchanged.
		/// </summary>
		protected internal NSCoder (IntPtr raw, bool release) : base (raw, release)
		{
		}
		public NSCoder ()
		{
		}
		public void encodePoint_forKey (Apple.Foundation.NSPoint p0, string p1)
		{
			// Keyed encoders share one shape: the value crosses by value, and only the key string
			// is converted with Net2NS into the IntPtr the entry point expects.
			NSCoder_encodePoint_forKey2 (Raw, p0, Net2NS(p1));
		}
		public void encodeFloat_forKey (float p0, string p1)
		{
			NSCoder_encodeFloat_forKey2 (Raw, p0, Net2NS(p1));
		}
		public float decodeFloatForKey (string p0)
		{
			// The native float is returned directly; this wrapper does not check whether the key
			// exists, and containsValueForKey answers that separately.
			return NSCoder_decodeFloatForKey1 (Raw, Net2NS(p0));
		}
		public void decodeValueOfObjCType_at (string p0, IntPtr p1)
		{
			// p1 is a caller-supplied pointer handed on unchanged; the wrapper neither allocates
			// nor frees the memory behind it, so the caller owns it for the duration of the call.
			NSCoder_decodeValueOfObjCType_at2 (Raw, p0, p1);
		}
		public void decodeArrayOfObjCType_count_at (string p0, uint p1, IntPtr p2)
		{
			// p1 is unsigned, so a negative count cannot be passed; p2 is forwarded as a raw
			// pointer exactly like p1 in decodeValueOfObjCType_at.
			NSCoder_decodeArrayOfObjCType_count_at3 (Raw, p0, p1, p2);
		}
		public void encodeRect (Apple.Foundation.NSRect p0)
		{
			// Struct arguments such as NSRect are copied by value into the native call with no
			// conversion.
			NSCoder_encodeRect1 (Raw, p0);
		}
		public void encodeInt_forKey (int p0, string p1)
		{
			NSCoder_encodeInt_forKey2 (Raw, p0, Net2NS(p1));
		}
		public void encodeBycopyObject (object p0)
		{
			// The object goes through Net2NS like every other object argument; encodeByrefObject
			// differs only in the entry point it calls.
			NSCoder_encodeBycopyObject1 (Raw, Net2NS(p0));
		}
		public Apple.Foundation.NSPoint decodePointForKey (string p0)
		{
			// The struct is returned by value from the native call, so neither NS2Net nor a cast
			// is involved.
			return NSCoder_decodePointForKey1 (Raw, Net2NS(p0));
		}
		public void encodeConditionalObject (object p0)
		{
			NSCoder_encodeConditionalObject1 (Raw, Net2NS(p0));
		}
		public double decodeDoubleForKey (string p0)
		{
			return NSCoder_decodeDoubleForKey1 (Raw, Net2NS(p0));
		}
		public void encodeArrayOfObjCType_count_at (string p0, uint p1, IntPtr p2)
		{
			// Mirror of decodeArrayOfObjCType_count_at: the type string is marshalled, the uint
			// count and the pointer p2 pass through unchanged.
			NSCoder_encodeArrayOfObjCType_count_at3 (Raw, p0, p1, p2);
		}
		public void encodeSize_forKey (Apple.Foundation.NSSize p0, string p1)
		{
			NSCoder_encodeSize_forKey2 (Raw, p0, Net2NS(p1));
		}
		public Apple.Foundation.NSRect decodeRectForKey (string p0)
		{
			return NSCoder_decodeRectForKey1 (Raw, Net2NS(p0));
		}
		public int decodeInt32ForKey (string p0)
		{
			// Returns a 32-bit int; decodeIntForKey calls a separate entry point that also returns
			// int, and decodeInt64ForKey returns long.
			return NSCoder_decodeInt32ForKey1 (Raw, Net2NS(p0));
		}
		public void encodeDouble_forKey (double p0, string p1)
		{
			NSCoder_encodeDouble_forKey2 (Raw, p0, Net2NS(p1));
		}
		public uint versionForClassName (string p0)
		{
			// The class name is converted with Net2NS, and the uint result is returned without
			// conversion.
			return NSCoder_versionForClassName1 (Raw, Net2NS(p0));
		}
		public void encodeBytes_length_forKey (IntPtr p0, uint p1, string p2)
		{
			// p0 is a raw pointer and p1 its uint length, both passed through unchanged; only the
			// key p2 is converted.
			NSCoder_encodeBytes_length_forKey3 (Raw, p0, p1, Net2NS(p2));
		}
		public void encodeRect_forKey (Apple.Foundation.NSRect p0, string p1)
		{
			NSCoder_encodeRect_forKey2 (Raw, p0, Net2NS(p1));
		}
		public void encodeByrefObject (object p0)
		{
			NSCoder_encodeByrefObject1 (Raw, Net2NS(p0));
		}
		public void encodePoint (Apple.Foundation.NSPoint p0)
		{
			NSCoder_encodePoint1 (Raw, p0);
		}
		public void encodeDataObject (Apple.Foundation.NSData p0)
		{
			NSCoder_encodeDataObject1 (Raw, Net2NS(p0));
		}
		public object decodeObjectForKey (string p0)
		{
			// The NS2Net result is returned as plain object with no cast, unlike decodeDataObject,
			// which casts to NSData.
			return NS2Net(NSCoder_decodeObjectForKey1 (Raw, Net2NS(p0)));
		}
		public void encodeSize (Apple.Foundation.NSSize p0)
		{
			NSCoder_encodeSize1 (Raw, p0);
		}
		public void encodeObject_forKey (object p0, string p1)
		{
			// The object and the key are converted separately with Net2NS, object first, then
			// handed to the native call in that order.
			NSCoder_encodeObject_forKey2 (Raw, Net2NS(p0), Net2NS(p1));
		}
		public IntPtr decodeBytesWithReturnedLength (IntPtr p0)
		{
			// Both the argument and the result are raw pointers with no conversion, so reading the
			// returned memory is left to the caller.
			return NSCoder_decodeBytesWithReturnedLength1 (Raw, p0);
		}
		public long decodeInt64ForKey (string p0)
		{
			// Returns the native 64-bit value directly, so no narrowing happens in the wrapper.
			return NSCoder_decodeInt64ForKey1 (Raw, Net2NS(p0));
		}
		public void encodeConditionalObject_forKey (object p0, string p1)
		{
			NSCoder_encodeConditionalObject_forKey2 (Raw, Net2NS(p0), Net2NS(p1));
		}
		public Apple.Foundation.NSSize decodeSizeForKey (string p0)
		{
			return NSCoder_decodeSizeForKey1 (Raw, Net2NS(p0));
		}
		public void encodeInt32_forKey (int p0, string p1)
		{
			NSCoder_encodeInt32_forKey2 (Raw, p0, Net2NS(p1));
		}
		public void encodeInt64_forKey (long p0, string p1)
		{
			NSCoder_encodeInt64_forKey2 (Raw, p0, Net2NS(p1));
		}
		public bool containsValueForKey (string p0)
		{
			// Returns the native bool unchanged; the typed decoders above make no such check
			// before they decode.
			return NSCoder_containsValueForKey1 (Raw, Net2NS(p0));
		}
		public bool decodeBoolForKey (string p0)
		{
			return NSCoder_decodeBoolForKey1 (Raw, Net2NS(p0));
		}
		public int decodeIntForKey (string p0)
		{
			return NSCoder_decodeIntForKey1 (Raw, Net2NS(p0));
		}
		public void encodeValueOfObjCType_at (string p0, IntPtr p1)
		{
			// Encoding counterpart of decodeValueOfObjCType_at: the type string is marshalled and
			// the pointer p1 is forwarded without being read or copied by the wrapper.
			NSCoder_encodeValueOfObjCType_at2 (Raw, p0, p1);
		}
		public void encodeBytes_length (IntPtr p0, uint p1)
		{
			// p0 and its uint length p1 pass through unchanged, with no key involved.
			NSCoder_encodeBytes_length2 (Raw, p0, p1);
		}
		public void encodeBool_forKey (bool p0, string p1)
		{
			NSCoder_encodeBool_forKey2 (Raw, p0, Net2NS(p1));
		}
		public void encodePropertyList (object p0)
		{
			// Takes any object and sends whatever Net2NS yields; the wrapper applies no type check
			// on property-list values.
			NSCoder_encodePropertyList1 (Raw, Net2NS(p0));
		}
		public IntPtr decodeBytesForKey_returnedLength (string p0, IntPtr p1)
		{
			// Only the key is converted; p1 is passed through raw, and the returned pointer is not
			// wrapped through NS2Net.
			return NSCoder_decodeBytesForKey_returnedLength2 (Raw, Net2NS(p0), p1);
		}
		public void encodeObject (object p0)
		{
			NSCoder_encodeObject1 (Raw, Net2NS(p0));
		}
		public void encodeRootObject (object p0)
		{
			// NSArchiver hides this method with its own version; a call through an
			// NSArchiver-typed reference goes to NSArchiver_encodeRootObject1 instead.
			NSCoder_encodeRootObject1 (Raw, Net2NS(p0));
		}
		public void encodeNXObject (object p0)
		{
			NSCoder_encodeNXObject1 (Raw, Net2NS(p0));
		}
		protected internal static IntPtr NSCoder_classPtr {
			get {
				// Looked up by name on first read and cached; if the lookup returns IntPtr.Zero,
				// the cache stays empty and the next read looks again.
				if (_NSCoder_classPtr == IntPtr.Zero)
					_NSCoder_classPtr = Class.Get ("NSCoder");
				return _NSCoder_classPtr;
			}
		}
		public static bool _Verbose {
			get { return IsNSCoderVerbose (); }
			set { SetNSCoderVerbose (value); }
		}
		public uint systemVersion {
			get {
				// Each read calls the native entry point; the uint is returned as is.
				return NSCoder_systemVersion0 (Raw);
			}
		}
		public object decodeObject {
			get {
				// A property, yet every read performs the native decode call again; store the
				// result in a local when it is needed more than once.
				return NS2Net(NSCoder_decodeObject0 (Raw));
			}
		}
		/// <summary>
		/// The getter casts the converted result to NSZone, so an object of any other type throws
		/// InvalidCastException.
		/// </summary>
		public Apple.Foundation.NSZone objectZone {
			get {
				return (Apple.Foundation.NSZone)NS2Net(NSCoder_objectZone0 (Raw));
			}
			// The setter converts value with Net2NS and uses a separate entry point,
			// setObjectZone, while the getter uses the objectZone entry point.
			set {
				NSCoder_setObjectZone1 (Raw, Net2NS(value));
			}
		}
		public object decodeNXObject {
			get {
				// Like decodeObject, each read makes a fresh native call and returns the NS2Net
				// result uncast.
				return NS2Net(NSCoder_decodeNXObject0 (Raw));
			}
		}
		public Apple.Foundation.NSSize decodeSize {
			get {
				// The struct is returned by value straight from the native call, and each read
				// makes a new call.
				return NSCoder_decodeSize0 (Raw);
			}
		}
		public Apple.Foundation.NSRect decodeRect {
			get {
				// Same pattern as decodeSize: no conversion, and a new native call on every read.
				return NSCoder_decodeRect0 (Raw);
			}
		}
		public bool allowsKeyedCoding {
			get {
				// Read on each access rather than cached, so it reflects whatever the native coder
				// reports at that moment.
				return NSCoder_allowsKeyedCoding0 (Raw);
			}
		}
		public object decodePropertyList {
			get {
				// Every read decodes again through the native call; the result is returned as
				// plain object.
				return NS2Net(NSCoder_decodePropertyList0 (Raw));
			}
		}
		public Apple.Foundation.NSData decodeDataObject {
			get {
				// Casts the converted result to NSData, so an object of another type throws
				// InvalidCastException.
				return (Apple.Foundation.NSData)NS2Net(NSCoder_decodeDataObject0 (Raw));
			}
		}
		public Apple.Foundation.NSPoint decodePoint {
			get {
				// The struct comes back by value, and every read issues a new native decode call.
				return NSCoder_decodePoint0 (Raw);
			}
		}
	}
}
