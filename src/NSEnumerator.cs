/*
 * Wraps a native enumerator, which is walked one element at a time with nextObject or read all at
 * once with allObjects. NSDirectoryEnumerator inherits both.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native enumerator.</summary>
    public partial class NSEnumerator : NSObject {
        protected internal static nint _NSEnumerator_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSEnumeratorVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSEnumeratorVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSEnumerator_nextObject0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSEnumerator_allObjects0(nint THIS);

        protected internal NSEnumerator(nint raw, bool release) : base(raw, release) { }
        public NSEnumerator() { }

        protected internal static nint NSEnumerator_classPtr {
            get {
                if (_NSEnumerator_classPtr == IntPtr.Zero)
                    _NSEnumerator_classPtr = Class.Get("NSEnumerator");
                return _NSEnumerator_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSEnumeratorVerbose(); }
            set { SetNSEnumeratorVerbose(value); }
        }

        /// <summary>The next element, or null past the last one.</summary>
        public object nextObject {
            // Each read makes a new native call, so reading the property twice yields two
            // successive elements. Store the value before testing it for null in a loop.
            get { return NS2Net(NSEnumerator_nextObject0(Raw)); }
        }
        public NSArray allObjects {
            // The native result is wrapped by NS2Net and cast to NSArray, which throws
            // InvalidCastException if it is anything else.
            get { return (NSArray)NS2Net(NSEnumerator_allObjects0(Raw)); }
        }
    }
}
