using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native invocation.</summary>
    public partial class NSInvocation : NSObject {
        protected internal static nint _NSInvocation_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSInvocationVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSInvocationVerbose(bool verbose);

        protected internal NSInvocation(nint raw, bool release) : base(raw, release) { }
        public NSInvocation() { }

        protected internal static nint NSInvocation_classPtr {
            get {
                if (_NSInvocation_classPtr == IntPtr.Zero)
                    _NSInvocation_classPtr = Class.Get("NSInvocation");
                return _NSInvocation_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSInvocationVerbose(); }
            set { SetNSInvocationVerbose(value); }
        }
    }
}
