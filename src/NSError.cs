/*
 * Wraps a native error and reads its two identifying parts, a domain string and an integer code,
 * each on demand from the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native error.</summary>
    public partial class NSError : NSObject {
        protected internal static nint _NSError_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSErrorVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSErrorVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSError_domain0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern int NSError_code0(nint THIS);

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

        public string domain {
            // Relies on NS2Net turning the native string into a managed string; the cast throws
            // InvalidCastException for any other result.
            get { return (string)NS2Net(NSError_domain0(Raw)); }
        }
        public int code {
            // A plain int crosses the boundary unchanged, with no conversion through NS2Net.
            get { return NSError_code0(Raw); }
        }
    }
}
