using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>The members a file handle's background notifications need: the default center and its observers.</summary>
    public partial class NSNotificationCenter {
        [DllImport("FoundationGlue")] protected internal static extern nint NSNotificationCenter__defaultCenter0(nint CLASS);
        [DllImport("FoundationGlue")] protected internal static extern void NSNotificationCenter_addObserver_selector_name_object4(nint THIS, nint p0, nint p1, nint p2, nint p3);
        [DllImport("FoundationGlue")] protected internal static extern void NSNotificationCenter_removeObserver1(nint THIS, nint p0);

        /// <summary>The process's shared notification center.</summary>
        public static NSNotificationCenter DefaultCenter {
            get { return (NSNotificationCenter)NS2Net(NSNotificationCenter__defaultCenter0(NSNotificationCenter_classPtr)); }
        }
        /// <summary>Sends p1 (a selector name) to p0 for each notification named p2 from p3; null matches any.</summary>
        public void addObserver_selector_name_object(object p0, string p1, string p2, object p3) {
            NSNotificationCenter_addObserver_selector_name_object4(Raw, Net2NS(p0), NSString.NSSelector(p1), Net2NS(p2), Net2NS(p3));
        }
        public void removeObserver(object p0) {
            NSNotificationCenter_removeObserver1(Raw, Net2NS(p0));
        }
    }
}
