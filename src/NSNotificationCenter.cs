using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native notification center.</summary>
    public partial class NSNotificationCenter : NSObject {
        protected internal static nint _NSNotificationCenter_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSNotificationCenterVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSNotificationCenterVerbose(bool verbose);

        protected internal NSNotificationCenter(nint raw, bool release) : base(raw, release) { }
        public NSNotificationCenter() { }

        protected internal static nint NSNotificationCenter_classPtr {
            get {
                if (_NSNotificationCenter_classPtr == IntPtr.Zero)
                    _NSNotificationCenter_classPtr = Class.Get("NSNotificationCenter");
                return _NSNotificationCenter_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSNotificationCenterVerbose(); }
            set { SetNSNotificationCenterVerbose(value); }
        }
    }
}
