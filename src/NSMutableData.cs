/*
 * Subclass of the NSData wrapper that declares no mutating calls of its own. Its length,
 * getBytes_length and isEqualToData come from NSData, alongside its own class handle and verbose
 * flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native growable byte buffer.</summary>
    public partial class NSMutableData : NSData {
        protected internal static nint _NSMutableData_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSMutableDataVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSMutableDataVerbose(bool verbose);

        protected internal NSMutableData(nint raw, bool release) : base(raw, release) { }
        public NSMutableData() { }

        /// <summary>
        /// Kept apart from NSData_classPtr, so each class caches its own handle under its own name.
        /// </summary>
        protected internal static nint NSMutableData_classPtr {
            get {
                if (_NSMutableData_classPtr == IntPtr.Zero)
                    _NSMutableData_classPtr = Class.Get("NSMutableData");
                return _NSMutableData_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSMutableDataVerbose(); }
            set { SetNSMutableDataVerbose(value); }
        }
    }
}
