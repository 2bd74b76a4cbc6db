using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native URL response.</summary>
    public partial class NSURLResponse : NSObject {
        protected internal static nint _NSURLResponse_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSURLResponseVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSURLResponseVerbose(bool verbose);

        protected internal NSURLResponse(nint raw, bool release) : base(raw, release) { }
        public NSURLResponse() { }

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
    }
}
