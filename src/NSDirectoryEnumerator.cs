/*
 * Wraps a native directory enumerator as a subclass of NSEnumerator, so nextObject and allObjects
 * come from the base class. It adds only its own cached class handle and verbose flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native directory enumerator.</summary>
    public partial class NSDirectoryEnumerator : NSEnumerator {
        protected internal static nint _NSDirectoryEnumerator_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSDirectoryEnumeratorVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSDirectoryEnumeratorVerbose(bool verbose);

        /// <summary>
        /// Passes the native pointer and the release choice straight to the NSEnumerator
        /// constructor, which passes them on to NSObject.
        /// </summary>
        protected internal NSDirectoryEnumerator(nint raw, bool release) : base(raw, release) { }
        public NSDirectoryEnumerator() { }

        protected internal static nint NSDirectoryEnumerator_classPtr {
            get {
                if (_NSDirectoryEnumerator_classPtr == IntPtr.Zero)
                    _NSDirectoryEnumerator_classPtr = Class.Get("NSDirectoryEnumerator");
                return _NSDirectoryEnumerator_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSDirectoryEnumeratorVerbose(); }
            set { SetNSDirectoryEnumeratorVerbose(value); }
        }
    }
}
