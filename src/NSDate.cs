/*
 * Wraps a native date measured in seconds. A class-level factory builds a date relative to now,
 * and timeIntervalSinceReferenceDate reads the stored offset. Three init methods initialize an
 * already allocated instance from an archive, from an offset to the reference date, or from an
 * offset to another date.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native date.</summary>
    public partial class NSDate : NSObject {
        protected internal static nint _NSDate_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSDateVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSDateVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSDate__dateWithTimeIntervalSinceNow1(nint CLASS, double p0);
        [DllImport("FoundationGlue")] protected internal static extern double NSDate_timeIntervalSinceReferenceDate0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSDate_initWithCoder1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSDate_initWithTimeIntervalSinceReferenceDate1(nint THIS, double p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSDate_initWithTimeInterval_sinceDate2(nint THIS, double p0, nint p1);

        protected internal NSDate(nint raw, bool release) : base(raw, release) { }
        public NSDate() { }

        protected internal static nint NSDate_classPtr {
            get {
                if (_NSDate_classPtr == IntPtr.Zero)
                    _NSDate_classPtr = Class.Get("NSDate");
                return _NSDate_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSDateVerbose(); }
            set { SetNSDateVerbose(value); }
        }

        /// <summary>A date p0 seconds from now.</summary>
        public static NSDate DateWithTimeIntervalSinceNow(double p0) {
            // The class handle is passed as the receiver, so no managed instance is needed; a
            // negative p0 gives a date in the past.
            return (NSDate)NS2Net(NSDate__dateWithTimeIntervalSinceNow1(NSDate_classPtr, p0));
        }
        public double timeIntervalSinceReferenceDate {
            get { return NSDate_timeIntervalSinceReferenceDate0(Raw); }
        }
        public object initWithCoder(NSCoder p0) {
            // Each init passes Raw as the receiver and hands the returned pointer to Init, so it
            // only makes sense on an instance whose Raw is already set.
            return Init(NSDate_initWithCoder1(Raw, Net2NS(p0)));
        }
        public object initWithTimeIntervalSinceReferenceDate(double p0) {
            // p0 is seconds from the reference date, the same quantity
            // timeIntervalSinceReferenceDate reads back.
            return Init(NSDate_initWithTimeIntervalSinceReferenceDate1(Raw, p0));
        }
        public object initWithTimeInterval_sinceDate(double p0, NSDate p1) {
            // p0 is an offset in seconds applied to p1, which Net2NS converts before the call.
            return Init(NSDate_initWithTimeInterval_sinceDate2(Raw, p0, Net2NS(p1)));
        }
    }
}
