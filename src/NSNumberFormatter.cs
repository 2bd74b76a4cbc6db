/*
 * Wraps a native number formatter as managed properties. Each instance property is a get/set pair
 * that forwards the wrapper's Raw handle to a matching FoundationGlue getter or setter. Strings,
 * decimal numbers, attributed strings, dictionaries and the rounding handler cross as handles:
 * setters convert with Net2NS, and getters convert back with NS2Net and cast to the declared type.
 * Bool values go through directly. Nothing is cached on the managed side, so each read reflects
 * the native object's current state.
 */
using System;

namespace Apple.Foundation {
	public class NSNumberFormatter : NSFormatter {
		/// <summary>
		/// Static, shared by all instances. Zero until the NSNumberFormatter_classPtr getter first
		/// looks the class up.
		/// </summary>
		protected internal static nint _NSNumberFormatter_classPtr;

		#region Externs

		/// <summary>
		/// Bool parameters and returns in this block use the .NET default marshaling, a 4-byte
		/// integer where nonzero means true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected static extern bool IsNSNumberFormatterVerbose();

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected static extern void SetNSNumberFormatterVerbose(bool verbose);


		/// <summary>
		/// Setter externs take the receiver as THIS and the new value as p0. Object values arrive
		/// as handles already produced by Net2NS in the property setters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setThousandSeparator1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setLocalizesFormat1(nint THIS, bool p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setAttributedStringForZero1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setRoundingBehavior1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_decimalSeparator0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_attributedStringForZero0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_roundingBehavior0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setMaximum1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setAttributedStringForNil1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setNegativeFormat1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setDecimalSeparator1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setAttributedStringForNotANumber1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_attributedStringForNil0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setTextAttributesForNegativeValues1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setFormat1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_attributedStringForNotANumber0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setTextAttributesForPositiveValues1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_minimum0(nint THIS);


		/// <summary>
		/// Bool getters such as this one return their value straight to the property with no NS2Net
		/// step.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern bool NSNumberFormatter_hasThousandSeparators0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setAllowsFloats1(nint THIS, bool p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern bool NSNumberFormatter_localizesFormat0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_format0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_textAttributesForNegativeValues0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_textAttributesForPositiveValues0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_positiveFormat0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_negativeFormat0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setMinimum1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setHasThousandSeparators1(nint THIS, bool p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNumberFormatter_setPositiveFormat1(nint THIS, nint p0);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_maximum0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNumberFormatter_thousandSeparator0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern bool NSNumberFormatter_allowsFloats0(nint THIS);

		#endregion

		#region .ctor
		/// <summary>
		/// Wraps an existing handle; release goes to the NSFormatter base constructor unchanged.
		/// </summary>
		protected internal NSNumberFormatter (nint raw, bool release)
			: base (raw, release) {}

		public NSNumberFormatter () {}

		/// <summary>
		/// Allocates with Alloc, wraps the handle with release set to true, then calls
		/// initWithCoder on it. The value initWithCoder returns is discarded.
		/// </summary>
		public NSNumberFormatter (NSCoder p0) : this (Alloc (typeof (NSNumberFormatter)), true) {
			var that = this;
			that.initWithCoder (p0);
		}
		#endregion
		

		#region Properties
		/// Returns the class pointer for this object.
		protected internal static nint NSNumberFormatter_classPtr {
			// The first read stores the result of Class.Get, and later reads reuse it. A zero
			// result counts as "not yet looked up", so the lookup runs again on the next read.
			get {
				if (_NSNumberFormatter_classPtr == IntPtr.Zero) {
					_NSNumberFormatter_classPtr = Class.Get ("NSNumberFormatter");
				}
				return _NSNumberFormatter_classPtr;
			}
		}
		
		
		#region Verbosity
		/// true if the bindings should log every call and result
		public static 	bool _Verbose { 
			// The flag lives in the glue library, so setting it affects every caller of this
			// class, not only one instance.
			get {
				return IsNSNumberFormatterVerbose ();
			}
			set {
				SetNSNumberFormatterVerbose (value);
			}
		}
		#endregion
		
		
		/// @property(copy) NSString *thousandSeparator;
		public 	string thousandSeparator { 
			get {
				var that = this;
				// The (string) cast passes a null result through as null and throws
				// InvalidCastException if NS2Net produces a non-string.
				return (string) NSObject.NS2Net (NSNumberFormatter_thousandSeparator0(that.Raw));
			}
			set {
				var that = this;
				// Only this native setter is called. hasThousandSeparators is a separate native
				// property, and this setter does not touch it.
				NSNumberFormatter_setThousandSeparator1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property BOOL localizesFormat;
		public 	bool localizesFormat { 
			get {
				var that = this;
				// No handle conversion: the extern already yields a managed bool.
				return NSNumberFormatter_localizesFormat0(that.Raw);
			}
			set {
				var that = this;
				// Passed by value, so assigning true or false costs one native call and no
				// allocation on this side.
				NSNumberFormatter_setLocalizesFormat1 (that.Raw, value); 
			}
		}
		
		
		/// @property(copy) NSAttributedString *attributedStringForZero;
		public 	Apple.Foundation.NSAttributedString attributedStringForZero { 
			get {
				var that = this;
				// One of three attributed-string slots (zero, nil, not-a-number). Each is read and
				// written through its own native pair, so the slots never share a value on the
				// managed side.
				return (Apple.Foundation.NSAttributedString) NSObject.NS2Net (NSNumberFormatter_attributedStringForZero0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setAttributedStringForZero1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(strong) NSDecimalNumberHandler *roundingBehavior;
		public 	Apple.Foundation.NSDecimalNumberHandler roundingBehavior { 
			get {
				var that = this;
				// The handle is mapped by NS2Net and then cast to NSDecimalNumberHandler. A
				// mismatched type makes the cast throw rather than return null.
				return (Apple.Foundation.NSDecimalNumberHandler) NSObject.NS2Net (NSNumberFormatter_roundingBehavior0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setRoundingBehavior1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSString *decimalSeparator;
		public 	string decimalSeparator { 
			get {
				var that = this;
				// Read fresh on each access. No comparison with thousandSeparator happens here, so
				// two identical separators would reach native code as given.
				return (string) NSObject.NS2Net (NSNumberFormatter_decimalSeparator0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setDecimalSeparator1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSDecimalNumber *maximum;
		public 	Apple.Foundation.NSDecimalNumber maximum { 
			get {
				var that = this;
				// No check against minimum is made here. A maximum of 10 set while minimum is 20
				// is forwarded as is, and any range rule is left to the native formatter.
				return (Apple.Foundation.NSDecimalNumber) NSObject.NS2Net (NSNumberFormatter_maximum0(that.Raw));
			}
			set {
				var that = this;
				// The decimal number is converted with Net2NS; nothing on this side inspects or
				// rounds it.
				NSNumberFormatter_setMaximum1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSAttributedString *attributedStringForNil;
		public 	Apple.Foundation.NSAttributedString attributedStringForNil { 
			get {
				var that = this;
				// Same conversion and cast pattern as attributedStringForZero, but through the
				// nil-specific native getter.
				return (Apple.Foundation.NSAttributedString) NSObject.NS2Net (NSNumberFormatter_attributedStringForNil0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setAttributedStringForNil1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSString *negativeFormat;
		public 	string negativeFormat { 
			get {
				var that = this;
				// format, positiveFormat and negativeFormat each use their own native getter and
				// setter. The wrapper never splits format into the other two or joins them, so any
				// link between them comes from the native object.
				return (string) NSObject.NS2Net (NSNumberFormatter_negativeFormat0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setNegativeFormat1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSAttributedString *attributedStringForNotANumber;
		public 	Apple.Foundation.NSAttributedString attributedStringForNotANumber { 
			get {
				var that = this;
				// Reads the not-a-number slot through its own entry point; the attributed string
				// is not copied or altered on the managed side.
				return (Apple.Foundation.NSAttributedString) NSObject.NS2Net (NSNumberFormatter_attributedStringForNotANumber0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setAttributedStringForNotANumber1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSDictionary *textAttributesForNegativeValues;
		public 	Apple.Foundation.NSDictionary textAttributesForNegativeValues { 
			get {
				var that = this;
				// Cast to NSDictionary after NS2Net; the keys and values are not inspected in this
				// wrapper.
				return (Apple.Foundation.NSDictionary) NSObject.NS2Net (NSNumberFormatter_textAttributesForNegativeValues0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setTextAttributesForNegativeValues1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSString *format;
		public 	string format { 
			get {
				var that = this;
				return (string) NSObject.NS2Net (NSNumberFormatter_format0(that.Raw));
			}
			// Setting format here does not update positiveFormat or negativeFormat on the managed
			// side, because none of these properties keeps a managed copy.
			set {
				var that = this;
				NSNumberFormatter_setFormat1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSDictionary *textAttributesForPositiveValues;
		public 	Apple.Foundation.NSDictionary textAttributesForPositiveValues { 
			get {
				var that = this;
				// Paired with textAttributesForNegativeValues; setting one never calls the other's
				// native setter.
				return (Apple.Foundation.NSDictionary) NSObject.NS2Net (NSNumberFormatter_textAttributesForPositiveValues0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setTextAttributesForPositiveValues1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property(copy) NSDecimalNumber *minimum;
		public 	Apple.Foundation.NSDecimalNumber minimum { 
			get {
				var that = this;
				// Like maximum, no ordering check is made. A minimum read right after a set
				// returns whatever the native getter reports, which NS2Net maps and the cast
				// narrows.
				return (Apple.Foundation.NSDecimalNumber) NSObject.NS2Net (NSNumberFormatter_minimum0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setMinimum1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		
		/// @property BOOL hasThousandSeparators;
		public 	bool hasThousandSeparators { 
			get {
				var that = this;
				// A flag read independently of thousandSeparator, so it may be true while the
				// separator string is empty, or the reverse; the wrapper does not reconcile them.
				return NSNumberFormatter_hasThousandSeparators0(that.Raw);
			}
			set {
				var that = this;
				NSNumberFormatter_setHasThousandSeparators1 (that.Raw, value); 
			}
		}
		
		
		/// @property BOOL allowsFloats;
		public 	bool allowsFloats { 
			get {
				var that = this;
				// Fetched from the native object on every access, so a change made through another
				// wrapper of the same handle shows up here.
				return NSNumberFormatter_allowsFloats0(that.Raw);
			}
			set {
				var that = this;
				NSNumberFormatter_setAllowsFloats1 (that.Raw, value); 
			}
		}
		
		
		/// @property(copy) NSString *positiveFormat;
		public 	string positiveFormat { 
			get {
				var that = this;
				// Uses the positive-format native getter, separate from format, with the same
				// string cast rules as thousandSeparator.
				return (string) NSObject.NS2Net (NSNumberFormatter_positiveFormat0(that.Raw));
			}
			set {
				var that = this;
				NSNumberFormatter_setPositiveFormat1 (that.Raw, NSObject.Net2NS(value)); 
			}
		}
		
		#endregion
	}
}
