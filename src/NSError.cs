using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native error.</summary>
    public partial class NSError : NSObject {
        protected internal static nint _NSError_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSErrorVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSErrorVerbose(bool verbose);

        protected internal NSError(nint raw, bool release) : base(raw, release) { }
        public NSError() { }

        protected internal static nint NSError_classPtr {
            get {
                if (_NSError_classPtr == IntPtr.Zero)
                    _NSError_classPtr = Class.Get("NSError");
                return _NSError_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSErrorVerbose(); }
            set { SetNSErrorVerbose(value); }
        }
    }
}
