/*
 * Wraps a native set of indexes, which is built here only from a contiguous range and queried for
 * its size.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native set of indexes.</summary>
    public partial class NSIndexSet : NSObject {
        protected internal static nint _NSIndexSet_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSIndexSetVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSIndexSetVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSIndexSet__indexSetWithIndexesInRange1(nint CLASS, NSRange p0);
        [DllImport("FoundationGlue")] protected internal static extern uint NSIndexSet_count0(nint THIS);

        protected internal NSIndexSet(nint raw, bool release) : base(raw, release) { }
        public NSIndexSet() { }

        protected internal static nint NSIndexSet_classPtr {
            get {
                if (_NSIndexSet_classPtr == IntPtr.Zero)
                    _NSIndexSet_classPtr = Class.Get("NSIndexSet");
                return _NSIndexSet_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSIndexSetVerbose(); }
            set { SetNSIndexSetVerbose(value); }
        }

        public static NSIndexSet IndexSetWithIndexesInRange(NSRange p0) {
            // NSRange is passed by value as a struct rather than through Net2NS, so its field
            // layout must match the native one. A range with location 2 and length 3 covers
            // indexes 2, 3 and 4, giving a count of 3.
            return (NSIndexSet)NS2Net(NSIndexSet__indexSetWithIndexesInRange1(NSIndexSet_classPtr, p0));
        }
        public uint count {
            get { return NSIndexSet_count0(Raw); }
        }
    }
}
