/*
 * Wraps a native invocation. InvocationWithMethodSignature creates one from a method signature,
 * then setTarget and setSelector fill in the receiver and the message to send. The target passes
 * through Net2NS, while the selector is given by name and converted by NSString.NSSelector.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native invocation.</summary>
    public partial class NSInvocation : NSObject {
        protected internal static nint _NSInvocation_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSInvocationVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSInvocationVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSInvocation__invocationWithMethodSignature1(nint CLASS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern void NSInvocation_setTarget1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern void NSInvocation_setSelector1(nint THIS, nint p0);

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

        public static NSInvocation InvocationWithMethodSignature(NSMethodSignature p0) {
            // Called on the class handle, so no managed instance is needed first; Net2NS converts
            // the signature p0.
            return (NSInvocation)NS2Net(NSInvocation__invocationWithMethodSignature1(NSInvocation_classPtr, Net2NS(p0)));
        }
        public void setTarget(object p0) {
            NSInvocation_setTarget1(Raw, Net2NS(p0));
        }
        /// <summary>p0 is the selector's name.</summary>
        public void setSelector(string p0) {
            // The name becomes a selector handle rather than a string object, so p0 must be the
            // full selector name with its colons, as in "setObject:forKey:".
            NSInvocation_setSelector1(Raw, NSString.NSSelector(p0));
        }
    }
}
