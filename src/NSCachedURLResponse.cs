using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native cached URL response.</summary>
    public partial class NSCachedURLResponse : NSObject {
        protected internal static nint _NSCachedURLResponse_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSCachedURLResponseVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSCachedURLResponseVerbose(bool verbose);

        protected internal NSCachedURLResponse(nint raw, bool release) : base(raw, release) { }
        public NSCachedURLResponse() { }

        protected internal static nint NSCachedURLResponse_classPtr {
            get {
                if (_NSCachedURLResponse_classPtr == IntPtr.Zero)
                    _NSCachedURLResponse_classPtr = Class.Get("NSCachedURLResponse");
                return _NSCachedURLResponse_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSCachedURLResponseVerbose(); }
            set { SetNSCachedURLResponseVerbose(value); }
        }
    }
}
