/*
 * Wraps a native bundle, offering only construction, the cached native class handle and the native
 * verbose flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native bundle.</summary>
    public partial class NSBundle : NSObject {
        protected internal static nint _NSBundle_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSBundleVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSBundleVerbose(bool verbose);

        protected internal NSBundle(nint raw, bool release) : base(raw, release) { }
        public NSBundle() { }

        protected internal static nint NSBundle_classPtr {
            get {
                if (_NSBundle_classPtr == IntPtr.Zero)
                    _NSBundle_classPtr = Class.Get("NSBundle");
                return _NSBundle_classPtr;
            }
        }

        /// <summary>
        /// Both accessors call straight into FoundationGlue, so the flag is held natively rather
        /// than in a managed field, and the getter always reports the current native setting.
        /// </summary>
        public static bool _Verbose {
            get { return IsNSBundleVerbose(); }
            set { SetNSBundleVerbose(value); }
        }
    }
}
