/*
 * Wraps native URL responses: NSURLResponse builds a response from a URL, MIME type, expected
 * length and encoding name and reads its MIME type back, and NSHTTPURLResponse adds the HTTP
 * status code. Each class caches its own class pointer on first use, the subclass inherits
 * MIMEType, and every value is read with one glue call on Raw.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native URL response.</summary>
    public partial class NSURLResponse : NSObject {
        protected internal static nint _NSURLResponse_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSURLResponseVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSURLResponseVerbose(bool verbose);
        /// <summary>
        /// The expected length crosses as a 32-bit int; the URL, MIME type and encoding name cross
        /// as native object pointers.
        /// </summary>
        [DllImport("FoundationGlue")] protected internal static extern nint NSURLResponse_initWithURL_MIMEType_expectedContentLength_textEncodingName4(nint THIS, nint p0, nint p1, int p2, nint p3);
        [DllImport("FoundationGlue")] protected internal static extern nint NSURLResponse_MIMEType0(nint THIS);

        protected internal NSURLResponse(nint raw, bool release) : base(raw, release) { }
        public NSURLResponse() { }
        /// <summary>A response for URL p0 of MIME type p1, p2 bytes long (-1 unknown), text encoding p3.</summary>
        public NSURLResponse(NSURL p0, string p1, int p2, string p3) : this(Alloc(typeof(NSURLResponse)), true) { initWithURL_MIMEType_expectedContentLength_textEncodingName(p0, p1, p2, p3); }

        /// <summary>
        /// Resolved by name on first use and cached for every later read.
        /// </summary>
        protected internal static nint NSURLResponse_classPtr {
            get {
                if (_NSURLResponse_classPtr == IntPtr.Zero)
                    _NSURLResponse_classPtr = Class.Get("NSURLResponse");
                return _NSURLResponse_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSURLResponseVerbose(); }
            set { SetNSURLResponseVerbose(value); }
        }

        /// <summary>The wrapper keeps the init result; returns this, or null when init failed.</summary>
        public object initWithURL_MIMEType_expectedContentLength_textEncodingName(NSURL p0, string p1, int p2, string p3) {
            // p2 is passed unchanged, so -1 reaches native code as is; the other three arguments
            // go through Net2NS.
            return Init(NSURLResponse_initWithURL_MIMEType_expectedContentLength_textEncodingName4(Raw, Net2NS(p0), Net2NS(p1), p2, Net2NS(p3)));
        }
        public string MIMEType {
            // NS2Net gives the native MIME type back as a System.String, hence the cast.
            get { return (string)NS2Net(NSURLResponse_MIMEType0(Raw)); }
        }
    }

    /// <summary>Managed wrapper over a native HTTP response: what an http: load gives.</summary>
    public partial class NSHTTPURLResponse : NSURLResponse {
        /// <summary>
        /// Kept apart from the base class's cached pointer, so each class resolves its own name.
        /// </summary>
        protected internal static nint _NSHTTPURLResponse_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSHTTPURLResponseVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSHTTPURLResponseVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern int NSHTTPURLResponse_statusCode0(nint THIS);

        protected internal NSHTTPURLResponse(nint raw, bool release) : base(raw, release) { }
        public NSHTTPURLResponse() { }

        protected internal static nint NSHTTPURLResponse_classPtr {
            get {
                if (_NSHTTPURLResponse_classPtr == IntPtr.Zero)
                    _NSHTTPURLResponse_classPtr = Class.Get("NSHTTPURLResponse");
                return _NSHTTPURLResponse_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSHTTPURLResponseVerbose(); }
            set { SetNSHTTPURLResponseVerbose(value); }
        }

        public int statusCode {
            // Read straight from native as an int, for example 200 or 404.
            get { return NSHTTPURLResponse_statusCode0(Raw); }
        }
    }
}
