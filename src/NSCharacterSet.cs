/*
 * Wraps the Foundation NSCharacterSet class for managed code through P/Invoke calls into the
 * FoundationGlue native library. Membership tests, superset checks, inversion and bitmap export
 * pass the instance's Raw handle. Predefined sets and the sets built from a string, range, file or
 * bitmap are fetched through the lazily cached class pointer. Results return through
 * NSObject.NS2Net and are cast to NSCharacterSet, NSData or bool. The class pointer property must
 * run before any class-level call, and each static property does this by reading it.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSCharacterSet : NSObject, INSCopying, INSMutableCopying, INSCoding {

		/// <summary>
		/// Cached native class pointer, where zero means it has not been looked up yet.
		/// NSCharacterSet_classPtr fills it on first use.
		/// </summary>
		protected internal static nint _NSCharacterSet_classPtr;
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static bool IsNSCharacterSetVerbose();
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static void SetNSCharacterSetVerbose(bool verbose);
		/// <summary>
		/// The extern names follow the same scheme throughout. The trailing digit counts the
		/// arguments after THIS or CLASS, and a double underscore marks a class-level call that
		/// takes CLASS.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__whitespaceCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__alphanumericCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__uppercaseLetterCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__lowercaseLetterCharacterSet0 (nint CLASS);
		/// <summary>
		/// CharSet.Unicode makes the char cross as one 16-bit UTF-16 unit. The declarations that
		/// use CharSet.Ansi would narrow a char to a single byte.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Unicode)]
		protected internal extern static bool NSCharacterSet_characterIsMember1 (nint THIS, char p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__letterCharacterSet0 (nint CLASS);
		/// <summary>
		/// Takes a full code point as uint, so characters above U+FFFF can be tested. For example,
		/// 0x1F600 fits here but cannot be held in a single char.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static bool NSCharacterSet_longCharacterIsMember1 (nint THIS, uint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet_bitmapRepresentation0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__characterSetWithCharactersInString1 (nint CLASS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__illegalCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__decimalDigitCharacterSet0 (nint CLASS);
		/// <summary>
		/// The plane number is the code point shifted right by 16. For 0x1F600 that gives plane 1,
		/// so this asks whether the set has any member in that plane.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static bool NSCharacterSet_hasMemberInPlane1 (nint THIS, byte p0);
		/// <summary>
		/// The NSRange struct is passed by value. Location 0x41 with length 26 covers 'A' through
		/// 'Z', which are the code points from location up to location plus length minus one.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__characterSetWithRange1 (nint CLASS, NSRange p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__whitespaceAndNewlineCharacterSet0 (nint CLASS);
		/// <summary>
		/// p0 is a file path that native code reads. The cast turns a null result into null rather
		/// than throwing.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__characterSetWithContentsOfFile1 (nint CLASS, nint p0);
		/// <summary>
		/// True when every member of p0 is also a member of this set.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static bool NSCharacterSet_isSupersetOfSet1 (nint THIS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__nonBaseCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__capitalizedLetterCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__decomposableCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet_initWithCoder1 (nint THIS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet_invertedSet0 (nint THIS);
		/// <summary>
		/// Takes data in the form that bitmapRepresentation produces, so the two can be used
		/// together to round-trip a set through NSData.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__characterSetWithBitmapRepresentation1 (nint CLASS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__punctuationCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__symbolCharacterSet0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCharacterSet__controlCharacterSet0 (nint CLASS);

		/// <summary>
		/// Wraps a native handle that already exists instead of allocating a new one.
		/// </summary>
		protected internal NSCharacterSet(nint raw, bool release) : base(raw, release)
		{ }
		/// <summary>
		/// Calls neither Alloc nor an init method, unlike the NSCoder constructor.
		/// </summary>
		public NSCharacterSet()
		{
		}
		public NSCharacterSet(NSCoder p0) : this(Alloc(typeof(NSCharacterSet)), true)
		{
			this.initWithCoder(p0);
		}
		/// <summary>
		/// Tests a single UTF-16 unit. A surrogate half from a pair is tested on its own, so
		/// characters above U+FFFF should go through longCharacterIsMember.
		/// </summary>
		public bool characterIsMember(char p0)
		{
			return NSCharacterSet_characterIsMember1 (Raw, p0);
		}
		public bool longCharacterIsMember(uint p0)
		{
			return NSCharacterSet_longCharacterIsMember1 (Raw, p0);
		}
		/// <summary>
		/// Builds a set containing exactly the characters of p0. Repeated characters count once,
		/// since this is a set.
		/// </summary>
		public static NSCharacterSet CharacterSetWithCharactersInString(string p0)
		{
			return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__characterSetWithCharactersInString1 (NSCharacterSet_classPtr, NSObject.Net2NS(p0)));
		}
		public bool hasMemberInPlane(byte p0)
		{
			return NSCharacterSet_hasMemberInPlane1 (Raw, p0);
		}
		public static NSCharacterSet CharacterSetWithRange(NSRange p0)
		{
			return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__characterSetWithRange1 (NSCharacterSet_classPtr, p0));
		}
		public static NSCharacterSet CharacterSetWithContentsOfFile(string p0)
		{
			return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__characterSetWithContentsOfFile1 (NSCharacterSet_classPtr, NSObject.Net2NS(p0)));
		}
		public bool isSupersetOfSet(NSCharacterSet p0)
		{
			return NSCharacterSet_isSupersetOfSet1 (Raw, NSObject.Net2NS(p0));
		}
		/// <summary>
		/// Keeps the native init result in this wrapper and returns this, or null when init failed.
		/// The NSCoder constructor calls this.
		/// </summary>
		public object initWithCoder(NSCoder p0)
		{
			return Init(NSCharacterSet_initWithCoder1 (Raw, NSObject.Net2NS(p0)));
		}
		public static NSCharacterSet CharacterSetWithBitmapRepresentation(NSData p0)
		{
			return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__characterSetWithBitmapRepresentation1 (NSCharacterSet_classPtr, NSObject.Net2NS(p0)));
		}

		/// <summary>
		/// Lazy lookup of the class pointer. A zero result is not kept as found, so the lookup is
		/// tried again on the next access.
		/// </summary>
		protected internal static nint NSCharacterSet_classPtr {
			get {
				if (_NSCharacterSet_classPtr == IntPtr.Zero)
				{
					 _NSCharacterSet_classPtr = Class.Get ("NSCharacterSet");
				}
				return _NSCharacterSet_classPtr;
			}
		}
		/// <summary>
		/// Each get and set goes straight to the glue library for this class's verbose flag.
		/// </summary>
		public static bool _Verbose {
			get {
				return IsNSCharacterSetVerbose();
			}
			set {
				SetNSCharacterSetVerbose(value);
			}
		}
		/// <summary>
		/// This and the other predefined-set properties call native code and NS2Net on every
		/// access. Nothing is stored on the managed side between reads.
		/// </summary>
		public static NSCharacterSet WhitespaceCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__whitespaceCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet AlphanumericCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__alphanumericCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet UppercaseLetterCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__uppercaseLetterCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet LowercaseLetterCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__lowercaseLetterCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet LetterCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__letterCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		/// <summary>
		/// Exports the set as bitmap data that CharacterSetWithBitmapRepresentation can read back.
		/// </summary>
		public NSData bitmapRepresentation {
			get {
				return (NSData)NSObject.NS2Net(NSCharacterSet_bitmapRepresentation0 (Raw));
			}
		}
		public static NSCharacterSet IllegalCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__illegalCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet DecimalDigitCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__decimalDigitCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet WhitespaceAndNewlineCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__whitespaceAndNewlineCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet NonBaseCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__nonBaseCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet CapitalizedLetterCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__capitalizedLetterCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet DecomposableCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__decomposableCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		/// <summary>
		/// Returns a new set in which membership is flipped, so a character is a member exactly
		/// when it is not a member of this set.
		/// </summary>
		public NSCharacterSet invertedSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet_invertedSet0 (Raw));
			}
		}
		public static NSCharacterSet PunctuationCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__punctuationCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet SymbolCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__symbolCharacterSet0 (NSCharacterSet_classPtr));
			}
		}
		public static NSCharacterSet ControlCharacterSet {
			get {
				return (NSCharacterSet)NSObject.NS2Net(NSCharacterSet__controlCharacterSet0 (NSCharacterSet_classPtr));
			}
		}

	}
}
