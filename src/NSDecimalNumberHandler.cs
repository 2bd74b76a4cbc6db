/*
 * Wraps the native handler that sets rounding and error behaviour for decimal arithmetic,
 * following the same receiver and handle-conversion pattern as the number wrapper. Handlers are
 * created either by allocate-then-init constructors or by a class-level factory. Both take six
 * settings in a fixed order: rounding mode, scale, and raise flags for exactness, overflow,
 * underflow and divide-by-zero. Queries read the scale back, and the exception callback turns a
 * selector name into a native selector before forwarding.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {

public class NSDecimalNumberHandler : NSObject, Apple.Foundation.INSDecimalNumberBehaviors, Apple.Foundation.INSCoding {
	/// <summary>
	/// Cached class handle. It stays zero until NSDecimalNumberHandler_classPtr first resolves it
	/// by name.
	/// </summary>
	protected internal static nint _NSDecimalNumberHandler_classPtr;
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected static extern bool IsNSDecimalNumberHandlerVerbose ();
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected static extern void SetNSDecimalNumberHandlerVerbose (bool verbose);
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern short NSDecimalNumberHandler_scale0 (nint THIS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumberHandler_initWithCoder1 (nint THIS, nint p0);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumberHandler__decimalNumberHandlerWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero6 (nint CLASS, Apple.Foundation.NSRoundingMode p0, short  p1, bool p2, bool p3, bool p4, bool p5);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumberHandler_initWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero6 (nint THIS, Apple.Foundation.NSRoundingMode p0, short  p1, bool p2, bool p3, bool p4, bool p5);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumberHandler__defaultDecimalNumberHandler0 (nint CLASS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDecimalNumberHandler_exceptionDuringOperation_error_leftOperand_rightOperand4 (nint THIS, nint p0, Apple.Foundation.NSCalculationError p1, nint p2, nint p3);
		
	/// <summary>
	/// Every public constructor chains here with an Alloc result and release set to true.
	/// </summary>
	protected internal NSDecimalNumberHandler (nint raw, bool release) : base (raw, release)
	{
	}
	
	public NSDecimalNumberHandler () : base ()
	{
	}
	
	public NSDecimalNumberHandler (Apple.Foundation.NSCoder p0) : this (Alloc (typeof (NSDecimalNumberHandler)), true)
	{
		this.initWithCoder(p0);

	}
	
	/// <summary>
	/// Argument order must match the native init: p0 rounding mode, p1 scale, then p2 to p5 raise
	/// on exactness, overflow, underflow and divide by zero.
	/// </summary>
	public NSDecimalNumberHandler (Apple.Foundation.NSRoundingMode p0, short  p1, bool p2, bool p3, bool p4, bool p5) : this (Alloc (typeof (NSDecimalNumberHandler)), true)
	{
		this.initWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero (p0, p1, p2, p3, p4, p5);

	}

	public object initWithCoder (Apple.Foundation.NSCoder p0)
	{
		return Init (NSDecimalNumberHandler_initWithCoder1 (this.Raw, NSObject.Net2NS (p0)));
	}

	/// <summary>
	/// Returns the NS2Net result as object without a cast, so callers must cast it to a handler
	/// themselves.
	/// </summary>
	public static object DecimalNumberHandlerWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero (Apple.Foundation.NSRoundingMode p0, short  p1, bool p2, bool p3, bool p4, bool p5)
	{
		return NSObject.NS2Net (NSDecimalNumberHandler__decimalNumberHandlerWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero6 (Apple.Foundation.NSDecimalNumberHandler.NSDecimalNumberHandler_classPtr, p0, p1, p2, p3, p4, p5));
	}
	
	public object initWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero (Apple.Foundation.NSRoundingMode p0, short  p1, bool p2, bool p3, bool p4, bool p5)
	{
		return Init (NSDecimalNumberHandler_initWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero6 (this.Raw, p0, p1, p2, p3, p4, p5));
	}
	
	public Apple.Foundation.NSDecimalNumber exceptionDuringOperation_error_leftOperand_rightOperand (string p0, Apple.Foundation.NSCalculationError p1, Apple.Foundation.NSDecimalNumber p2, Apple.Foundation.NSDecimalNumber p3)
	{
		// p0 is a selector name converted by NSString.NSSelector, not an object handle. The two
		// operands are converted with Net2NS, and the result is cast to a decimal number wrapper.
		return (Apple.Foundation.NSDecimalNumber)NSObject.NS2Net (NSDecimalNumberHandler_exceptionDuringOperation_error_leftOperand_rightOperand4 (this.Raw, NSString.NSSelector (p0), p1, NSObject.Net2NS (p2), NSObject.Net2NS (p3)));
	}
	
	
	
	/// <summary>
	/// Lazy class lookup. A zero result from Class.Get leaves the field zero, so the lookup runs
	/// again next time.
	/// </summary>
	protected internal static nint NSDecimalNumberHandler_classPtr {
		get {
			if (Apple.Foundation.NSDecimalNumberHandler._NSDecimalNumberHandler_classPtr == IntPtr.Zero) {
				Apple.Foundation.NSDecimalNumberHandler._NSDecimalNumberHandler_classPtr = Apple.Foundation.Class.Get ("NSDecimalNumberHandler");
			}
			
			return Apple.Foundation.NSDecimalNumberHandler._NSDecimalNumberHandler_classPtr;
		}
	}
	
	public static bool _Verbose {
        set {
        	Apple.Foundation.NSDecimalNumberHandler.SetNSDecimalNumberHandlerVerbose (value);
        }
		get {
			return Apple.Foundation.NSDecimalNumberHandler.IsNSDecimalNumberHandlerVerbose ();
		}
	}
	public short scale {
		get {
			// The scale is a short read straight from native code with no conversion.
			return NSDecimalNumberHandler_scale0 (this.Raw);
		}
	}

	public static object DefaultDecimalNumberHandler {
		get {
			// Each read makes a native call, and the result is returned as an uncast object.
			return NSObject.NS2Net (NSDecimalNumberHandler__defaultDecimalNumberHandler0 (Apple.Foundation.NSDecimalNumberHandler.NSDecimalNumberHandler_classPtr));
		}
	}
		
}
}
