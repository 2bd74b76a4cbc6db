using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native run loop.</summary>
    public partial class NSRunLoop : NSObject {
        protected internal static nint _NSRunLoop_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSRunLoopVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSRunLoopVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSRunLoop__currentRunLoop0(nint CLASS);
        [DllImport("FoundationGlue")] protected internal static extern void NSRunLoop_runUntilDate1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern bool NSRunLoop_runMode_beforeDate2(nint THIS, nint p0, nint p1);
        [DllImport("FoundationGlue")] protected internal static extern void NSRunLoop_addTimer_forMode2(nint THIS, nint p0, nint p1);

        protected internal NSRunLoop(nint raw, bool release) : base(raw, release) { }
        public NSRunLoop() { }

        protected internal static nint NSRunLoop_classPtr {
            get {
                if (_NSRunLoop_classPtr == IntPtr.Zero)
                    _NSRunLoop_classPtr = Class.Get("NSRunLoop");
                return _NSRunLoop_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSRunLoopVerbose(); }
            set { SetNSRunLoopVerbose(value); }
        }

        /// <summary>The run loop of the calling thread.</summary>
        public static NSRunLoop CurrentRunLoop {
            get { return (NSRunLoop)NS2Net(NSRunLoop__currentRunLoop0(NSRunLoop_classPtr)); }
        }
        public void runUntilDate(NSDate p0) {
            NSRunLoop_runUntilDate1(Raw, Net2NS(p0));
        }
        /// <summary>Runs the loop once in mode p0; false when no input source is set for it.</summary>
        public bool runMode_beforeDate(string p0, NSDate p1) {
            return NSRunLoop_runMode_beforeDate2(Raw, Net2NS(p0), Net2NS(p1));
        }
        /// <summary>Puts timer p0 on this loop in mode p1, where it fires while the loop runs.</summary>
        public void addTimer_forMode(NSTimer p0, string p1) {
            NSRunLoop_addTimer_forMode2(Raw, Net2NS(p0), Net2NS(p1));
        }
    }
}
