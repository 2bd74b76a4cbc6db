using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native invocation.</summary>
    public partial class NSInvocation : NSObject {
        protected internal static nint _NSInvocation_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSInvocationVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSInvocationVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSInvocation__invocationWithTarget_selector2(nint CLASS, nint p0, nint p1);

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

        /// <summary>
        /// An invocation that sends p1 (a selector name) to p0: made by invocationWithMethodSignature:
        /// with the signature p0 gives for p1, then setTarget: and setSelector:.
        /// </summary>
        public static NSInvocation InvocationWithTarget_selector(object p0, string p1) {
            return (NSInvocation)NS2Net(NSInvocation__invocationWithTarget_selector2(NSInvocation_classPtr, Net2NS(p0), NSString.NSSelector(p1)));
        }
    }
}
