/*
 * Wraps a native Apple event descriptor and adds nothing beyond the plumbing every wrapper here
 * shares: a native class handle looked up on first use, and a verbose flag kept by the
 * FoundationGlue library.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native Apple event descriptor.</summary>
    public partial class NSAppleEventDescriptor : NSObject {
        protected internal static nint _NSAppleEventDescriptor_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSAppleEventDescriptorVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSAppleEventDescriptorVerbose(bool verbose);

        protected internal NSAppleEventDescriptor(nint raw, bool release) : base(raw, release) { }
        public NSAppleEventDescriptor() { }

        /// <summary>
        /// Zero means the class has not been looked up yet, so the first read resolves it by name
        /// and caches it. A lookup that returns zero is simply tried again on the next read.
        /// </summary>
        protected internal static nint NSAppleEventDescriptor_classPtr {
            get {
                if (_NSAppleEventDescriptor_classPtr == IntPtr.Zero)
                    _NSAppleEventDescriptor_classPtr = Class.Get("NSAppleEventDescriptor");
                return _NSAppleEventDescriptor_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSAppleEventDescriptorVerbose(); }
            set { SetNSAppleEventDescriptorVerbose(value); }
        }
    }
}
