/*
 * Wraps a native object specifier: constructors allocate and init a native specifier, the
 * evaluation members ask it for the objects it picks, and the remaining getters read its key, its
 * container and its last error. Every managed argument passes through Net2NS and every object
 * result through NS2Net, so strings arrive as System.String and specifiers as
 * NSScriptObjectSpecifier wrappers.
 */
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
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptObjectSpecifier_objectsByEvaluatingWithContainers1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptObjectSpecifier_objectsByEvaluatingSpecifier0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern int NSScriptObjectSpecifier_evaluationErrorNumber0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptObjectSpecifier_key0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSScriptObjectSpecifier_containerSpecifier0(nint THIS);

        protected internal NSScriptObjectSpecifier(nint raw, bool release) : base(raw, release) { }
        public NSScriptObjectSpecifier() { }
        /// <summary>Specifies the whole value of key p1 of what p0 specifies (null: the top-level object).</summary>
        public NSScriptObjectSpecifier(NSScriptObjectSpecifier p0, string p1) : this(Alloc(typeof(NSScriptObjectSpecifier)), true) { initWithContainerSpecifier_key(p0, p1); }

        /// <summary>
        /// Resolved by name on first use and cached for every later read.
        /// </summary>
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
            // Both arguments go through Net2NS, so the key reaches native code as a native string;
            // the init result is handed to Init.
            return Init(NSScriptObjectSpecifier_initWithContainerSpecifier_key2(Raw, Net2NS(p0), Net2NS(p1)));
        }
        public object initWithContainerClassDescription_containerSpecifier_key(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2) {
            // The class description, container and key are converted in that order and sent with
            // Raw as the receiver.
            return Init(NSScriptObjectSpecifier_initWithContainerClassDescription_containerSpecifier_key3(Raw, Net2NS(p0), Net2NS(p1), Net2NS(p2)));
        }
        public object initWithCoder(NSCoder p0) {
            return Init(NSScriptObjectSpecifier_initWithCoder1(Raw, Net2NS(p0)));
        }
        /// <summary>What this specifier picks in p0; null when it picks nothing (see evaluationErrorNumber).</summary>
        public object objectsByEvaluatingWithContainers(object p0) {
            // p0 may be any managed value; Net2NS turns it into the native container the specifier
            // is evaluated against.
            return NS2Net(NSScriptObjectSpecifier_objectsByEvaluatingWithContainers1(Raw, Net2NS(p0)));
        }
        /// <summary>What this specifier picks in what its container specifier gives, or in the top-level object.</summary>
        public object objectsByEvaluatingSpecifier {
            get { return NS2Net(NSScriptObjectSpecifier_objectsByEvaluatingSpecifier0(Raw)); }
        }
        public int evaluationErrorNumber {
            // Read straight as an int with no conversion, so it can be checked after an evaluation
            // call returns null.
            get { return NSScriptObjectSpecifier_evaluationErrorNumber0(Raw); }
        }
        public string key {
            // NS2Net gives the native key back as a System.String, hence the cast.
            get { return (string)NS2Net(NSScriptObjectSpecifier_key0(Raw)); }
        }
        public NSScriptObjectSpecifier containerSpecifier {
            // Cast to NSScriptObjectSpecifier, so whatever NS2Net builds for the native container
            // must be such a wrapper.
            get { return (NSScriptObjectSpecifier)NS2Net(NSScriptObjectSpecifier_containerSpecifier0(Raw)); }
        }
    }
}
