/*
 * Declares no messages of its own. Instances can be built from a native pointer or empty, and the
 * class offers the lazily resolved class handle and the native verbose switch like every wrapper
 * here.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a proxy for an object vended by another connection.</summary>
    public partial class NSDistantObject : NSObject {
        protected internal static nint _NSDistantObject_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSDistantObjectVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSDistantObjectVerbose(bool verbose);

        protected internal NSDistantObject(nint raw, bool release) : base(raw, release) { }
        public NSDistantObject() { }

        protected internal static nint NSDistantObject_classPtr {
            get {
                // The handle is fetched by the name NSDistantObject the first time and reused from
                // then on while it is nonzero.
                if (_NSDistantObject_classPtr == IntPtr.Zero)
                    _NSDistantObject_classPtr = Class.Get("NSDistantObject");
                return _NSDistantObject_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSDistantObjectVerbose(); }
            set { SetNSDistantObjectVerbose(value); }
        }
    }
}
