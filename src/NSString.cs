/*
 * Bridges managed and native strings: FromString and the static ToString copy text across as
 * UTF-16 units, NSSelector turns a name into a native selector, and the init methods run native
 * initializers on an allocated wrapper with their arguments marshalled for the call. The class
 * pointer is looked up once and cached, and every static helper sends to it.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>
    /// Managed wrapper over a native string. NS2Net turns native strings into System.String, so a
    /// wrapper stands only for a string built through a constructor (NSSimpleCString).
    /// </summary>
    public partial class NSString : NSObject {
        protected internal static nint _NSString_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSStringVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSStringVerbose(bool verbose);
        /// <summary>
        /// CharSet.Unicode marshals the string as UTF-16, so the length passed with it counts
        /// UTF-16 code units, not bytes.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Unicode)] protected internal static extern nint NSString__stringWithCharacters_length2(nint CLASS, string p0, uint p1);
        [DllImport("FoundationGlue")] protected internal static extern uint NSString_length0(nint THIS);
        [DllImport("FoundationGlue", CharSet = CharSet.Unicode)] protected internal static extern void NSString_getCharacters1(nint THIS, [Out] char[] p0);
        /// <summary>
        /// The selector name is marshalled as an ANSI C string.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern nint NSString__NSSelectorFromString1(nint CLASS, string p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSString_initWithFormat_locale_arguments3(nint THIS, nint p0, nint p1, nint p2);
        /// <summary>
        /// The C string is marshalled as ANSI for the call only, with the length passed separately.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern nint NSString_initWithCString_length2(nint THIS, string p0, uint p1);
        [DllImport("FoundationGlue")] protected internal static extern nint NSString_initWithContentsOfFile1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSString_initWithBytes_length_encoding3(nint THIS, nint p0, uint p1, uint p2);
        [DllImport("FoundationGlue", CharSet = CharSet.Unicode)] protected internal static extern nint NSString_initWithCharactersNoCopy_length_freeWhenDone3(nint THIS, string p0, uint p1, bool p2);
        [DllImport("FoundationGlue")] protected internal static extern nint NSString_initWithCoder1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSString_initWithData_encoding2(nint THIS, nint p0, uint p1);
        [DllImport("FoundationGlue")] protected internal static extern nint NSString_initWithBytesNoCopy_length_encoding_freeWhenDone4(nint THIS, nint p0, uint p1, uint p2, bool p3);
        [DllImport("FoundationGlue")] protected internal static extern nint NSString_initWithFormat_arguments2(nint THIS, nint p0, nint p1);
        [DllImport("FoundationGlue")] protected internal static extern nint NSString_initWithContentsOfURL1(nint THIS, nint p0);

        protected internal NSString(nint raw, bool release) : base(raw, release) { }
        public NSString() { }

        /// <summary>
        /// Resolved by name on first use and cached; NSSelector and FromString use it as the
        /// receiver.
        /// </summary>
        protected internal static nint NSString_classPtr {
            get {
                if (_NSString_classPtr == IntPtr.Zero)
                    _NSString_classPtr = Class.Get("NSString");
                return _NSString_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSStringVerbose(); }
            set { SetNSStringVerbose(value); }
        }

        /// <summary>The native selector named p0.</summary>
        public static nint NSSelector(string p0) {
            return NSString__NSSelectorFromString1(NSString_classPtr, p0);
        }

        /// <summary>A new autoreleased native string holding p0.</summary>
        protected internal static nint FromString(string p0) {
            // p0.Length counts UTF-16 code units, so "héllo" passes 5 and a character outside the
            // basic plane counts as 2; an empty string passes 0.
            return NSString__stringWithCharacters_length2(NSString_classPtr, p0, (uint)p0.Length);
        }

        /// <summary>The text of the native string p0.</summary>
        protected internal static string ToString(nint p0) {
            // Sized from the native length so getCharacters fills the array exactly; a zero-length
            // native string gives "" rather than null.
            char[] chars = new char[NSString_length0(p0)];
            NSString_getCharacters1(p0, chars);
            return new string(chars);
        }

        /// <summary>The text this wrapper's native string holds.</summary>
        public override string ToString() {
            // A wrapper with no native object gives null instead of calling into native code.
            return Raw == 0 ? null : ToString(Raw);
        }

        /// <summary>p1 is a native va_list pointer for the format's arguments.</summary>
        public object initWithFormat_locale_arguments(string p0, NSDictionary p1, nint p2) {
            // The format and locale go through Net2NS while the last argument is passed as is.
            return Init(NSString_initWithFormat_locale_arguments3(Raw, Net2NS(p0), Net2NS(p1), p2));
        }
        /// <summary>p0 holds at least p1 bytes of text in the default C string encoding.</summary>
        public object initWithCString_length(string p0, uint p1) {
            // p1 is passed as given, with no check against the marshalled string.
            return Init(NSString_initWithCString_length2(Raw, p0, p1));
        }
        public object initWithContentsOfFile(string p0) {
            return Init(NSString_initWithContentsOfFile1(Raw, Net2NS(p0)));
        }
        public object initWithBytes_length_encoding(nint p0, uint p1, uint p2) {
            // p0 is a native pointer passed as is; p1 is the byte count and p2 the encoding
            // number, neither checked here.
            return Init(NSString_initWithBytes_length_encoding3(Raw, p0, p1, p2));
        }
        /// <summary>The characters are marshalled for the call only, so the native string keeps a copy.</summary>
        public object initWithCharactersNoCopy_length_freeWhenDone(string p0, uint p1, bool p2) {
            return Init(NSString_initWithCharactersNoCopy_length_freeWhenDone3(Raw, p0, p1, p2));
        }
        public object initWithCoder(NSCoder p0) {
            return Init(NSString_initWithCoder1(Raw, Net2NS(p0)));
        }
        public object initWithData_encoding(NSData p0, uint p1) {
            // The data goes through Net2NS; the encoding number is passed as is.
            return Init(NSString_initWithData_encoding2(Raw, Net2NS(p0), p1));
        }
        public object initWithBytesNoCopy_length_encoding_freeWhenDone(nint p0, uint p1, uint p2, bool p3) {
            return Init(NSString_initWithBytesNoCopy_length_encoding_freeWhenDone4(Raw, p0, p1, p2, p3));
        }
        /// <summary>p1 is a native va_list pointer for the format's arguments.</summary>
        public object initWithFormat_arguments(string p0, nint p1) {
            return Init(NSString_initWithFormat_arguments2(Raw, Net2NS(p0), p1));
        }
        public object initWithContentsOfURL(NSURL p0) {
            return Init(NSString_initWithContentsOfURL1(Raw, Net2NS(p0)));
        }
    }
}
