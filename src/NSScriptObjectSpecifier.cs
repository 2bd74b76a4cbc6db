using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native object specifier, the base of the name, middle and whose specifiers.</summary>
    public partial class NSScriptObjectSpecifier : NSObject {
        protected internal static nint _NSScriptObjectSpecifier_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSScriptObjectSpecifierVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSScriptObjectSpecifierVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptObjectSpecifier_initWithContainerSpecifier_key2(nint THIS, nint p0, nint p1);
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptObjectSpecifier_initWithContainerClassDescription_containerSpecifier_key3(nint THIS, nint p0, nint p1, nint p2);
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptObjectSpecifier_initWithCoder1(nint THIS, nint p0);

        protected internal NSScriptObjectSpecifier(nint raw, bool release) : base(raw, release) { }
        public NSScriptObjectSpecifier() { }

        protected internal static nint NSScriptObjectSpecifier_classPtr {
            get {
                if (_NSScriptObjectSpecifier_classPtr == IntPtr.Zero)
                    _NSScriptObjectSpecifier_classPtr = Class.Get("NSScriptObjectSpecifier");
                return _NSScriptObjectSpecifier_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSScriptObjectSpecifierVerbose(); }
            set { SetNSScriptObjectSpecifierVerbose(value); }
        }

        public object initWithContainerSpecifier_key(NSScriptObjectSpecifier p0, string p1) {
            return Init(NSScriptObjectSpecifier_initWithContainerSpecifier_key2(Raw, Net2NS(p0), Net2NS(p1)));
        }
        public object initWithContainerClassDescription_containerSpecifier_key(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2) {
            return Init(NSScriptObjectSpecifier_initWithContainerClassDescription_containerSpecifier_key3(Raw, Net2NS(p0), Net2NS(p1), Net2NS(p2)));
        }
        public object initWithCoder(NSCoder p0) {
            return Init(NSScriptObjectSpecifier_initWithCoder1(Raw, Net2NS(p0)));
        }
    }
}
