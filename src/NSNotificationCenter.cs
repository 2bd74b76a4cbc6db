/*
 * Wraps a native notification center, whose shared instance comes from DefaultCenter. Observers
 * are registered with addObserver_selector_name_object, notifications are posted through one of
 * three post methods, and removeObserver stops delivery. Observers, names, senders and user-info
 * dictionaries all cross through Net2NS; only the selector name goes through NSString.NSSelector.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native notification center.</summary>
    public partial class NSNotificationCenter : NSObject {
        protected internal static nint _NSNotificationCenter_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSNotificationCenterVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSNotificationCenterVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNotificationCenter__defaultCenter0(nint CLASS);
        [DllImport("FoundationGlue")] protected internal static extern void NSNotificationCenter_addObserver_selector_name_object4(nint THIS, nint p0, nint p1, nint p2, nint p3);
        [DllImport("FoundationGlue")] protected internal static extern void NSNotificationCenter_removeObserver1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern void NSNotificationCenter_postNotification1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern void NSNotificationCenter_postNotificationName_object2(nint THIS, nint p0, nint p1);
        [DllImport("FoundationGlue")] protected internal static extern void NSNotificationCenter_postNotificationName_object_userInfo3(nint THIS, nint p0, nint p1, nint p2);

        protected internal NSNotificationCenter(nint raw, bool release) : base(raw, release) { }
        public NSNotificationCenter() { }

        protected internal static nint NSNotificationCenter_classPtr {
            get {
                if (_NSNotificationCenter_classPtr == IntPtr.Zero)
                    _NSNotificationCenter_classPtr = Class.Get("NSNotificationCenter");
                return _NSNotificationCenter_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSNotificationCenterVerbose(); }
            set { SetNSNotificationCenterVerbose(value); }
        }

        /// <summary>The process's shared notification center.</summary>
        public static NSNotificationCenter DefaultCenter {
            // Nothing is cached on the managed side: every read calls native code and converts the
            // returned pointer with NS2Net.
            get { return (NSNotificationCenter)NS2Net(NSNotificationCenter__defaultCenter0(NSNotificationCenter_classPtr)); }
        }
        /// <summary>Sends p1 (a selector name) to p0 for each notification named p2 from p3; null matches any.</summary>
        public void addObserver_selector_name_object(object p0, string p1, string p2, object p3) {
            // p1 goes through NSString.NSSelector because it names a message to send, whereas the
            // notification name p2 travels through Net2NS as an ordinary string object.
            NSNotificationCenter_addObserver_selector_name_object4(Raw, Net2NS(p0), NSString.NSSelector(p1), Net2NS(p2), Net2NS(p3));
        }
        public void removeObserver(object p0) {
            // Removes p0 from every registration, whatever name or sender it was registered with.
            NSNotificationCenter_removeObserver1(Raw, Net2NS(p0));
        }
        /// <summary>Delivers p0 to its observers now, on the calling thread.</summary>
        public void postNotification(NSNotification p0) {
            NSNotificationCenter_postNotification1(Raw, Net2NS(p0));
        }
        public void postNotificationName_object(string p0, object p1) {
            // Builds and posts a notification from its name p0 and sender p1, with no user-info
            // dictionary.
            NSNotificationCenter_postNotificationName_object2(Raw, Net2NS(p0), Net2NS(p1));
        }
        public void postNotificationName_object_userInfo(string p0, object p1, NSDictionary p2) {
            // Same as the previous overload, with p2 as the user-info dictionary the notification
            // carries.
            NSNotificationCenter_postNotificationName_object_userInfo3(Raw, Net2NS(p0), Net2NS(p1), Net2NS(p2));
        }
    }
}
