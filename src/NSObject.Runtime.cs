using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>What method-signature introspection needs of any object.</summary>
    public partial class NSObject {
        [DllImport("FoundationGlue")] protected internal static extern nint NSObject_methodSignatureForSelector1(nint THIS, nint p0);

        /// <summary>The signature of this object's method p0 (a selector name), or null when it has none.</summary>
        public NSMethodSignature methodSignatureForSelector(string p0) {
            return (NSMethodSignature)NS2Net(NSObject_methodSignatureForSelector1(Raw, NSString.NSSelector(p0)));
        }
    }
}
