/*
 * Wraps Foundation's NSAttributedString for .NET by forwarding each method and instance property
 * to a C function in the FoundationGlue library, which takes the native object pointer as its
 * first argument. Each public constructor that has a parameter allocates a native instance through
 * Alloc and passes it to the raw-pointer constructor with release set to true. It then runs
 * exactly one init wrapper, so construction is always alloc followed by init. Arguments go out
 * through Net2NS, and results come back through NS2Net, cast to the expected wrapper type where
 * the native call returns an object. The native class pointer is looked up by name once and cached
 * in a static field.
 */
namespace Apple.Foundation
{
	using System;
	using System.Runtime.InteropServices;

	public class NSAttributedString : NSObject, INSCopying, INSMutableCopying, INSCoding
	{
		#region C wrappers

		/// <summary>
		/// Backing store for NSAttributedString_classPtr; zero means the class has not been
		/// resolved yet.
		/// </summary>
		protected internal static nint _NSAttributedString_classPtr;
		/// <summary>
		/// Reads the glue library's verbose flag for this class; the _Verbose property exposes it
		/// together with the setter below.
		/// </summary>
		[DllImport("FoundationGlue")]
		protected static extern bool IsNSAttributedStringVerbose();

		[DllImport("FoundationGlue")]
		protected static extern void SetNSAttributedStringVerbose(bool verbose);

		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_attributedSubstringFromRange1(nint THIS, NSRange p0);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_attributesAtIndex_effectiveRange2(nint THIS, uint p0, nint p1);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_initWithAttributedString1(nint THIS, nint p0);
		[DllImport("FoundationGlue")]
		protected internal static extern bool NSAttributedString_isEqualToAttributedString1(nint THIS, nint p0);
		[DllImport("FoundationGlue")]
		protected internal static extern uint NSAttributedString_length0(nint THIS);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_attribute_atIndex_effectiveRange3(nint THIS, nint p0, uint p1, nint p2);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_initWithString1(nint THIS, nint p0);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_initWithString_attributes2(nint THIS, nint p0, nint p1);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_attributesAtIndex_longestEffectiveRange_inRange3(nint THIS, uint p0, nint p1, NSRange p2);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_initWithCoder1(nint THIS, nint p0);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_attribute_atIndex_longestEffectiveRange_inRange4(nint THIS, nint p0, uint p1, nint p2, NSRange p3);
		[DllImport("FoundationGlue")]
		protected internal static extern nint NSAttributedString_string0(nint THIS);
		#endregion // C wrappers

		/// <summary>
		/// Wraps an existing native pointer and forwards release to NSObject; the public
		/// constructors pass true for objects they allocated themselves.
		/// </summary>
		protected internal NSAttributedString(nint raw, bool release) : base(raw, release) {
		}

		/// <summary>
		/// Leaves all setup to NSObject's parameterless constructor and calls none of this class's
		/// init wrappers.
		/// </summary>
		public NSAttributedString()
		{
		}

		/// <summary>
		/// Allocates a native receiver first, then sends the init message to it; this wrapper keeps
		/// the object returned by init (GNUstep's concrete attributed string), or nil on
		/// failure.
		/// </summary>
		public NSAttributedString(NSAttributedString p0)
			: this(Alloc(typeof(NSAttributedString)), true)
		{

			NSAttributedString THIS = this;
			THIS.initWithAttributedString(p0);
		}

		/// <summary>
		/// Follows the same alloc-then-init sequence as the copy constructor, using initWithString;
		/// the managed string is converted with Net2NS before it reaches native code.
		/// </summary>
		public NSAttributedString(string p0)
			: this(Alloc(typeof(NSAttributedString)), true)
		{

			NSAttributedString THIS = this;
			THIS.initWithString(p0);
		}

		/// <summary>
		/// Works like the string constructor, but the dictionary p1 supplies the attributes that
		/// Foundation applies across the whole string.
		/// </summary>
		public NSAttributedString(string p0, NSDictionary p1)
			: this(Alloc(typeof(NSAttributedString)), true)
		{

			NSAttributedString THIS = this;
			THIS.initWithString_attributes(p0, p1);
		}

		/// <summary>
		/// Decodes the receiver from an archive through initWithCoder; it calls through this rather
		/// than a THIS local, which behaves the same.
		/// </summary>
		public NSAttributedString(NSCoder p0)
			: this(Alloc(typeof(NSAttributedString)), true)
		{

			this.initWithCoder(p0);
		}

		/// <summary>
		/// Passes the NSRange to native code by value; because the result is cast, a null from
		/// NS2Net comes back as null.
		/// </summary>
		public NSAttributedString attributedSubstringFromRange(NSRange p0)
		{
			NSAttributedString THIS = this;
			return (NSAttributedString)NS2Net(NSAttributedString_attributedSubstringFromRange1(THIS.Raw, p0));
		}

		/// <summary>
		/// Hands p1 to native code unchanged, as the raw pointer-sized slot for the effective-range
		/// output; the index p0 is a 32-bit uint.
		/// </summary>
		public NSDictionary attributesAtIndex_effectiveRange(uint p0, nint p1)
		{
			NSAttributedString THIS = this;
			return (NSDictionary)NS2Net(NSAttributedString_attributesAtIndex_effectiveRange2(THIS.Raw, p0, p1));
		}

		/// <summary>
		/// Keeps whatever object the native init produces, which can differ from the one allocated;
		/// returns this, or null when init failed.
		/// </summary>
		public object initWithAttributedString(NSAttributedString p0)
		{
			NSAttributedString THIS = this;
			return Init(NSAttributedString_initWithAttributedString1(THIS.Raw, Net2NS(p0)));
		}

		/// <summary>
		/// Foundation compares both characters and attributes, so equal text with different
		/// attributes returns false.
		/// </summary>
		public bool isEqualToAttributedString(NSAttributedString p0)
		{
			NSAttributedString THIS = this;
			return NSAttributedString_isEqualToAttributedString1(THIS.Raw, Net2NS(p0));
		}

		/// <summary>
		/// p0 names the attribute and is converted from a managed string; the result stays typed as
		/// object because attribute values have no fixed type.
		/// </summary>
		public object attribute_atIndex_effectiveRange(string p0, uint p1, nint p2)
		{
			NSAttributedString THIS = this;
			return NS2Net(NSAttributedString_attribute_atIndex_effectiveRange3(THIS.Raw, Net2NS(p0), p1, p2));
		}

		public object initWithString(string p0)
		{
			NSAttributedString THIS = this;
			return Init(NSAttributedString_initWithString1(THIS.Raw, Net2NS(p0)));
		}

		public object initWithString_attributes(string p0, NSDictionary p1)
		{
			NSAttributedString THIS = this;
			return Init(NSAttributedString_initWithString_attributes2(THIS.Raw, Net2NS(p0), Net2NS(p1)));
		}

		/// <summary>
		/// Works like attributesAtIndex_effectiveRange, but the native side limits the
		/// longest-effective-range search to p2.
		/// </summary>
		public NSDictionary attributesAtIndex_longestEffectiveRange_inRange(uint p0, nint p1, NSRange p2)
		{
			NSAttributedString THIS = this;
			return (NSDictionary)NS2Net(NSAttributedString_attributesAtIndex_longestEffectiveRange_inRange3(THIS.Raw, p0, p1, p2));
		}

		public object initWithCoder(NSCoder p0)
		{
			NSAttributedString THIS = this;
			return Init(NSAttributedString_initWithCoder1(THIS.Raw, Net2NS(p0)));
		}

		/// <summary>
		/// Combines the single-attribute lookup with the range-limited search: p2 is the raw output
		/// pointer and p3 bounds the search.
		/// </summary>
		public object attribute_atIndex_longestEffectiveRange_inRange(string p0, uint p1, nint p2, NSRange p3)
		{
			NSAttributedString THIS = this;
			return NS2Net(NSAttributedString_attribute_atIndex_longestEffectiveRange_inRange4(THIS.Raw, Net2NS(p0), p1, p2, p3));
		}

		/// <summary>
		/// Resolves the native class by name on first read and caches it; if the lookup yields
		/// zero, nothing is cached and the next read tries again.
		/// </summary>
		protected internal static nint NSAttributedString_classPtr
		{
			get
			{
				if (_NSAttributedString_classPtr == IntPtr.Zero)
				{
					_NSAttributedString_classPtr = Class.Get("NSAttributedString");
				}
				return _NSAttributedString_classPtr;
			}
		}

		/// <summary>
		/// Static, so it switches the flag for the whole class; every read and write goes straight
		/// to the glue library with no managed copy.
		/// </summary>
		public static bool _Verbose
		{
			get { return IsNSAttributedStringVerbose(); }
			set { SetNSAttributedStringVerbose(value); }
		}

		/// <summary>
		/// Returns Foundation's length in UTF-16 code units, as a 32-bit uint.
		/// </summary>
		public uint length
		{
			get
			{
				NSAttributedString THIS = this;
				return NSAttributedString_length0(THIS.Raw);
			}
		}

		/// <summary>
		/// Named with a trailing underscore because string is a C# keyword; the cast throws
		/// InvalidCastException if conversion yields a non-string, while null passes through.
		/// </summary>
		public string string_
		{
			get
			{
				NSAttributedString THIS = this;
				return (string)NS2Net(NSAttributedString_string0(THIS.Raw));
			}
		}
	} // class NSAttributedString
} // namespace Apple.Foundation
