using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native scripting class description.</summary>
    public partial class NSScriptClassDescription : NSClassDescription {
        protected internal static nint _NSScriptClassDescription_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSScriptClassDescriptionVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSScriptClassDescriptionVerbose(bool verbose);

        protected internal NSScriptClassDescription(nint raw, bool release) : base(raw, release) { }
        public NSScriptClassDescription() { }

        protected internal static nint NSScriptClassDescription_classPtr {
            get {
                if (_NSScriptClassDescription_classPtr == IntPtr.Zero)
                    _NSScriptClassDescription_classPtr = Class.Get("NSScriptClassDescription");
                return _NSScriptClassDescription_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSScriptClassDescriptionVerbose(); }
            set { SetNSScriptClassDescriptionVerbose(value); }
        }
    }
}
