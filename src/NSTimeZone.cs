/*
 * Wraps a native time zone: TimeZoneWithName sends the class a lookup with the name converted by
 * Net2NS and wraps what comes back, and name reads the zone's name back as a System.String.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native time zone.</summary>
    public partial class NSTimeZone : NSObject {
        protected internal static nint _NSTimeZone_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSTimeZoneVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSTimeZoneVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSTimeZone__timeZoneWithName1(nint CLASS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSTimeZone_name0(nint THIS);

        protected internal NSTimeZone(nint raw, bool release) : base(raw, release) { }
        public NSTimeZone() { }

        /// <summary>
        /// Resolved on first use and cached; TimeZoneWithName sends to it as the receiver.
        /// </summary>
        protected internal static nint NSTimeZone_classPtr {
            get {
                if (_NSTimeZone_classPtr == IntPtr.Zero)
                    _NSTimeZone_classPtr = Class.Get("NSTimeZone");
                return _NSTimeZone_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSTimeZoneVerbose(); }
            set { SetNSTimeZoneVerbose(value); }
        }

        /// <summary>The zone named p0 (e.g. "UTC"), null when unknown.</summary>
        public static NSTimeZone TimeZoneWithName(string p0) {
            // The result is cast to NSTimeZone, so NS2Net must build a time zone wrapper for it.
            return (NSTimeZone)NS2Net(NSTimeZone__timeZoneWithName1(NSTimeZone_classPtr, Net2NS(p0)));
        }
        public string name {
            get { return (string)NS2Net(NSTimeZone_name0(Raw)); }
        }
    }
}
