/*
 * Wraps a native scripting class description: the constructor allocates the native object, wraps
 * it with release set, then runs the init with the suite name, class name and dictionary converted
 * by Net2NS, and className reads the name back.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native scripting class description.</summary>
    public partial class NSScriptClassDescription : NSClassDescription {
        protected internal static nint _NSScriptClassDescription_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSScriptClassDescriptionVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSScriptClassDescriptionVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptClassDescription_initWithSuiteName_className_dictionary3(nint THIS, nint p0, nint p1, nint p2);
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptClassDescription_className0(nint THIS);

        protected internal NSScriptClassDescription(nint raw, bool release) : base(raw, release) { }
        public NSScriptClassDescription() { }
        /// <summary>The class p1 of suite p0, described by the suite dictionary's entry p2.</summary>
        public NSScriptClassDescription(string p0, string p1, NSDictionary p2) : this(Alloc(typeof(NSScriptClassDescription)), true) { initWithSuiteName_className_dictionary(p0, p1, p2); }

        /// <summary>
        /// Resolved by name on first use and cached for every later read.
        /// </summary>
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

        public object initWithSuiteName_className_dictionary(string p0, string p1, NSDictionary p2) {
            // All three arguments go through Net2NS, so the two strings reach native code as
            // native strings; the init's native result goes to Init and whatever Init returns is
            // passed back.
            return Init(NSScriptClassDescription_initWithSuiteName_className_dictionary3(Raw, Net2NS(p0), Net2NS(p1), Net2NS(p2)));
        }
        public string className {
            // NS2Net hands back the native name as a System.String, hence the cast.
            get { return (string)NS2Net(NSScriptClassDescription_className0(Raw)); }
        }
    }
}
