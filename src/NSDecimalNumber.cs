/*
 * Wraps the native decimal number class for .NET code, forwarding every operation to an entry
 * point in the FoundationGlue library. Instance members pass the wrapper's Raw handle as the
 * receiver. Static members pass the class handle, which is looked up by name once and then cached.
 * Managed arguments become native handles through Net2NS, and native results come back through
 * NS2Net and are cast to the expected wrapper type. Each constructor allocates a native instance
 * first and then sends it one init message chosen by the argument's C# type, so allocation always
 * comes before init.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {

public class NSDecimalNumber : NSNumber {
	/// <summary>
	/// Cached native class handle. Zero means it has not been looked up yet;
	/// NSDecimalNumber_classPtr fills it on first use.
	/// </summary>
	protected internal static nint _NSDecimalNumber_classPtr;
	
	/// <summary>
	/// The verbose flag lives in the glue library, not in managed state, and is reached only
	/// through _Verbose.
	/// </summary>
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected static extern bool IsNSDecimalNumberVerbose ();
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected static extern void SetNSDecimalNumberVerbose (bool verbose);
	
	/// <summary>
	/// Entry points with a double underscore are class methods that take the class handle as CLASS;
	/// single-underscore ones take an instance as THIS. The trailing digit equals the number of
	/// arguments after the receiver, for example initWithString_locale2 takes p0 and p1.
	/// </summary>
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__decimalNumberWithString1 (nint CLASS, nint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_objCType0 (nint THIS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_initWithString_locale2 (nint THIS, nint p0, nint p1);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_decimalNumberByMultiplyingByPowerOf101 (nint THIS, short  p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_decimalNumberBySubtracting1 (nint THIS, nint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__decimalNumberWithDecimal1 (nint CLASS, Apple.Foundation.NSDecimal p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern Apple.Foundation.NSDecimal NSDecimalNumber_decimalValue0 (nint THIS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__decimalNumberWithString_locale2 (nint CLASS, nint p0, nint p1);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_decimalNumberByMultiplyingBy1 (nint THIS, nint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_initWithString1 (nint THIS, nint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__notANumber0 (nint CLASS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_decimalNumberByRaisingToPower1 (nint THIS, uint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__maximumDecimalNumber0 (nint CLASS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__minimumDecimalNumber0 (nint CLASS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_initWithDecimal1 (nint THIS, Apple.Foundation.NSDecimal p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern double NSDecimalNumber_doubleValue0 (nint THIS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_decimalNumberByDividingBy1 (nint THIS, nint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_initWithMantissa_exponent_isNegative3 (nint THIS, ulong  p0, short  p1, bool p2);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_decimalNumberByAdding1 (nint THIS, nint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__decimalNumberWithMantissa_exponent_isNegative3 (nint CLASS, ulong  p0, short  p1, bool p2);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__zero0 (nint CLASS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber__one0 (nint CLASS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumber_descriptionWithLocale1 (nint THIS, nint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern Apple.Foundation.NSComparisonResult NSDecimalNumber_compare1 (nint THIS, nint p0);
		
	/// <summary>
	/// Adopts an existing native handle and hands release to the base unchanged. Every public
	/// constructor below chains here with a fresh Alloc result and release set to true, so the
	/// wrapper owns that allocation.
	/// </summary>
	protected internal NSDecimalNumber (nint raw, bool release) : base (raw, release)
	{
	}
	
	/// <summary>
	/// Uses the base parameterless constructor, which sends no decimal-specific init message.
	/// </summary>
	public NSDecimalNumber () : base ()
	{
	}
	
	/// <summary>
	/// Each overload below first allocates a native decimal number, then sends it the matching
	/// native init message; this wrapper keeps the object returned by init, or nil when init
	/// fails.
	/// </summary>
	public NSDecimalNumber (string p0, NSDictionary p1) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithString_locale (p0, p1);

	}
	
	public NSDecimalNumber (string p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithString (p0);

	}
	
	public NSDecimalNumber (Apple.Foundation.NSDecimal p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithDecimal (p0);

	}
	
	/// <summary>
	/// Overload resolution tells this three-argument form apart from the single ulong form by
	/// arity. For example, (12345, -2, false) stands for 123.45 and (12345, -2, true) for -123.45.
	/// </summary>
	public NSDecimalNumber (ulong  p0, short  p1, bool p2) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithMantissa_exponent_isNegative (p0, p1, p2);

	}
	
	public NSDecimalNumber (float p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithFloat (p0);

	}
	
	/// <summary>
	/// The sbyte overload maps to initWithChar and the byte overload to initWithUnsignedChar; keep
	/// each C# type paired with its selector when editing.
	/// </summary>
	public NSDecimalNumber (sbyte  p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithChar (p0);

	}
	
	public NSDecimalNumber (short  p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithShort (p0);

	}
	
	public NSDecimalNumber (int p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		// A C# int is sent as initWithLong, while a C# long goes to initWithLongLong.
		this.initWithLong (p0);

	}
	
	public NSDecimalNumber (double p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithDouble (p0);

	}
	
	public NSDecimalNumber (ulong  p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithUnsignedLongLong (p0);

	}
	
	/// <summary>
	/// uint goes to initWithUnsignedLong, and ulong goes to initWithUnsignedLongLong.
	/// </summary>
	public NSDecimalNumber (uint p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithUnsignedLong (p0);

	}
	
	public NSDecimalNumber (ushort  p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithUnsignedShort (p0);

	}
	
	public NSDecimalNumber (bool p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithBool (p0);

	}
	
	public NSDecimalNumber (long p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithLongLong (p0);

	}
	
	public NSDecimalNumber (byte  p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithUnsignedChar (p0);

	}
	
	public NSDecimalNumber (Apple.Foundation.NSCoder p0) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithCoder(p0);

	}
	
	/// <summary>
	/// p0 is a raw address of the value's bytes and p1 its type encoding string; both are handed to
	/// initWithBytes_objCType unchanged.
	/// </summary>
	public NSDecimalNumber (nint p0, string p1) : this (Alloc (typeof (NSDecimalNumber)), true)
	{
		this.initWithBytes_objCType (p0, p1);

	}
	
	
	public static Apple.Foundation.NSDecimalNumber DecimalNumberWithString (string p0)
	{
		// The cast throws InvalidCastException if NS2Net yields a different wrapper type, and lets
		// a null result through as null.
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__decimalNumberWithString1 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr, NSObject.Net2NS (p0)));
	}
	
	/// <summary>
	/// Keeps whatever object the native init hands back in this wrapper; returns this, or null
	/// when init failed.
	/// </summary>
	public object initWithString_locale (string p0, Apple.Foundation.NSDictionary p1)
	{
		return Init (NSDecimalNumber_initWithString_locale2 (this.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1)));
	}
	
	public Apple.Foundation.NSDecimalNumber decimalNumberByMultiplyingByPowerOf10 (short  p0)
	{
		// Shifts the decimal point: with a receiver of 1234, a p0 of -2 gives 12.34 and a p0 of 2
		// gives 123400. The receiver is left as it is and a new number is returned.
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber_decimalNumberByMultiplyingByPowerOf101 (this.Raw, p0));
	}
	
	public Apple.Foundation.NSDecimalNumber decimalNumberBySubtracting (Apple.Foundation.NSDecimalNumber p0)
	{
		// Computes the receiver minus p0. Both operands are native handles at the call, so p0 is
		// converted with Net2NS first.
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber_decimalNumberBySubtracting1 (this.Raw, NSObject.Net2NS (p0)));
	}
	
	public static Apple.Foundation.NSDecimalNumber DecimalNumberWithDecimal (Apple.Foundation.NSDecimal p0)
	{
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__decimalNumberWithDecimal1 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr, p0));
	}
	
	public static Apple.Foundation.NSDecimalNumber DecimalNumberWithString_locale (string p0, Apple.Foundation.NSDictionary p1)
	{
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__decimalNumberWithString_locale2 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr, NSObject.Net2NS (p0), NSObject.Net2NS (p1)));
	}
	
	public Apple.Foundation.NSDecimalNumber decimalNumberByMultiplyingBy (Apple.Foundation.NSDecimalNumber p0)
	{
		// The product comes back as a separate native object, wrapped through NS2Net.
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber_decimalNumberByMultiplyingBy1 (this.Raw, NSObject.Net2NS (p0)));
	}
	
	public object initWithString (string p0)
	{
		return Init (NSDecimalNumber_initWithString1 (this.Raw, NSObject.Net2NS (p0)));
	}
	
	public Apple.Foundation.NSDecimalNumber decimalNumberByRaisingToPower (uint p0)
	{
		// The exponent is unsigned, so only non-negative powers can be expressed; for example 3
		// raised to 4 gives 81.
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber_decimalNumberByRaisingToPower1 (this.Raw, p0));
	}
	
	public object initWithDecimal (Apple.Foundation.NSDecimal p0)
	{
		return Init (NSDecimalNumber_initWithDecimal1 (this.Raw, p0));
	}
	
	public Apple.Foundation.NSDecimalNumber decimalNumberByDividingBy (Apple.Foundation.NSDecimalNumber p0)
	{
		// The receiver is the dividend and p0 the divisor.
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber_decimalNumberByDividingBy1 (this.Raw, NSObject.Net2NS (p0)));
	}
	
	public object initWithMantissa_exponent_isNegative (ulong  p0, short  p1, bool p2)
	{
		// Same mantissa, exponent and sign triple as the three-argument constructor, but the Init
		// result is returned to the caller instead of discarded.
		return Init (NSDecimalNumber_initWithMantissa_exponent_isNegative3 (this.Raw, p0, p1, p2));
	}
	
	public Apple.Foundation.NSDecimalNumber decimalNumberByAdding (Apple.Foundation.NSDecimalNumber p0)
	{
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber_decimalNumberByAdding1 (this.Raw, NSObject.Net2NS (p0)));
	}
	
	public static Apple.Foundation.NSDecimalNumber DecimalNumberWithMantissa_exponent_isNegative (ulong  p0, short  p1, bool p2)
	{
		// Class-level counterpart of initWithMantissa_exponent_isNegative; it needs no allocated
		// instance.
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__decimalNumberWithMantissa_exponent_isNegative3 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr, p0, p1, p2));
	}

	public string descriptionWithLocale (Apple.Foundation.NSDictionary p0)
	{
		// p0 is a locale dictionary. The native string result is converted by NS2Net and cast to a
		// C# string.
		return (string)NSObject.NS2Net (NSDecimalNumber_descriptionWithLocale1 (this.Raw, NSObject.Net2NS (p0)));
	}
	
	public Apple.Foundation.NSComparisonResult compare (Apple.Foundation.NSNumber p0)
	{
		// The parameter is typed as the base number class, so any number wrapper can be compared.
		// The native enum result is returned directly, without NS2Net.
		return NSDecimalNumber_compare1 (this.Raw, NSObject.Net2NS (p0));
	}
	
	
	
	/// <summary>
	/// Looks the class up lazily. If Class.Get returns zero, the field stays zero and the lookup is
	/// tried again on the next access.
	/// </summary>
	protected internal static nint NSDecimalNumber_classPtr {
		get {
			if (Apple.Foundation.NSDecimalNumber._NSDecimalNumber_classPtr == IntPtr.Zero) {
				Apple.Foundation.NSDecimalNumber._NSDecimalNumber_classPtr = Apple.Foundation.Class.Get ("NSDecimalNumber");
			}
			
			return Apple.Foundation.NSDecimalNumber._NSDecimalNumber_classPtr;
		}
	}
	
	public static bool _Verbose {
        set {
        	Apple.Foundation.NSDecimalNumber.SetNSDecimalNumberVerbose (value);
        }
		get {
			return Apple.Foundation.NSDecimalNumber.IsNSDecimalNumberVerbose ();
		}
	}
	public string objCType {
		get {
			// Converts the returned C string as ANSI text; a zero pointer gives null.
			return Marshal.PtrToStringAnsi(NSDecimalNumber_objCType0 (this.Raw));
		}
	}
	
	public Apple.Foundation.NSDecimal decimalValue {
		get {
			// The native struct is copied back by value through the P/Invoke signature.
			return NSDecimalNumber_decimalValue0 (this.Raw);
		}
	}
	
	public static Apple.Foundation.NSDecimalNumber NotANumber {
		get {
			// Each access makes a fresh native call and wraps the result again through NS2Net.
			return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__notANumber0 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr));
		}
	}
	
	public static Apple.Foundation.NSDecimalNumber MaximumDecimalNumber {
		get {
			return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__maximumDecimalNumber0 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr));
		}
	}
	
	public static Apple.Foundation.NSDecimalNumber MinimumDecimalNumber {
		get {
			return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__minimumDecimalNumber0 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr));
		}
	}
	
	public double doubleValue {
		get {
			// Converting from decimal to double can lose digits that the decimal form holds
			// exactly.
			return NSDecimalNumber_doubleValue0 (this.Raw);
		}
	}
	
	public static Apple.Foundation.NSDecimalNumber Zero {
		get {
			return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__zero0 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr));
		}
	}
	
	public static Apple.Foundation.NSDecimalNumber One {
		get {
			return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumber__one0 (Apple.Foundation.NSDecimalNumber.NSDecimalNumber_classPtr));
		}
	}
	
}
}
