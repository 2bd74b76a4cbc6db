/*
 * Wraps a native cached URL response that pairs a response with its body. The two-argument
 * constructor allocates a native instance and at once initializes it with both parts. The response
 * and data properties then read those parts back, each read converting the native pointer through
 * NS2Net and casting it to the managed wrapper type.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native cached URL response.</summary>
    public partial class NSCachedURLResponse : NSObject {
        protected internal static nint _NSCachedURLResponse_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSCachedURLResponseVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSCachedURLResponseVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSCachedURLResponse_initWithResponse_data2(nint THIS, nint p0, nint p1);
        [DllImport("FoundationGlue")] protected internal static extern nint NSCachedURLResponse_response0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSCachedURLResponse_data0(nint THIS);

        protected internal NSCachedURLResponse(nint raw, bool release) : base(raw, release) { }
        public NSCachedURLResponse() { }
        /// <summary>A cached response p0 with its body p1.</summary>
        public NSCachedURLResponse(NSURLResponse p0, NSData p1) : this(Alloc(typeof(NSCachedURLResponse)), true) { initWithResponse_data(p0, p1); }

        protected internal static nint NSCachedURLResponse_classPtr {
            get {
                if (_NSCachedURLResponse_classPtr == IntPtr.Zero)
                    _NSCachedURLResponse_classPtr = Class.Get("NSCachedURLResponse");
                return _NSCachedURLResponse_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSCachedURLResponseVerbose(); }
            set { SetNSCachedURLResponseVerbose(value); }
        }

        /// <summary>The wrapper keeps the init result; returns this, or null when init failed.</summary>
        public object initWithResponse_data(NSURLResponse p0, NSData p1) {
            // Both arguments pass through Net2NS to become native pointers before the glue call.
            // Raw must already refer to the allocated instance, which is why the constructor
            // allocates before it calls this.
            return Init(NSCachedURLResponse_initWithResponse_data2(Raw, Net2NS(p0), Net2NS(p1)));
        }
        public NSURLResponse response {
            // Each read makes a fresh native call; if NS2Net yields an object of another type, the
            // cast throws InvalidCastException.
            get { return (NSURLResponse)NS2Net(NSCachedURLResponse_response0(Raw)); }
        }
        public NSData data {
            get { return (NSData)NS2Net(NSCachedURLResponse_data0(Raw)); }
        }
    }
}
