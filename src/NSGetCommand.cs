using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>
    /// Wrapper for the scripting get command; it adds no methods of its own and relies on
    /// NSScriptCommand for behaviour.
    /// </summary>
    public class NSGetCommand : NSScriptCommand {
        protected internal static IntPtr _NSGetCommand_classPtr;

        [DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
        protected extern static bool IsNSGetCommandVerbose();

        [DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
        protected extern static void SetNSGetCommandVerbose(bool verbose);
        protected internal NSGetCommand(IntPtr raw, bool release) : base(raw, release) {}
        public NSGetCommand():base () {}
        /// <summary>
        /// Allocates the native command, then runs initWithCoder on that object; the wrapper keeps
        /// the return value of the init call.
        /// </summary>
        public NSGetCommand(Apple.Foundation.NSCoder p0):this(Alloc(typeof(NSGetCommand)), true) {
            initWithCoder(p0);
        }
        /// <summary>
        /// As with the coder overload, this wrapper keeps the object the native init returns.
        /// </summary>
        public NSGetCommand(Apple.Foundation.NSScriptCommandDescription p0):this(Alloc(typeof(NSGetCommand)), true) {
            var obj = this;
            obj.initWithCommandDescription(p0);
        }

        /// <summary>
        /// Same lazy, unlocked class-handle cache as the other wrappers; IntPtr.Zero triggers the
        /// lookup.
        /// </summary>
        protected internal static IntPtr NSGetCommand_classPtr {
            get {
                if( _NSGetCommand_classPtr == IntPtr.Zero ) {
                    _NSGetCommand_classPtr = Apple.Foundation.Class.Get("NSGetCommand");
                }
                return _NSGetCommand_classPtr;
            }
        }

        public static bool _Verbose { 
            get {
                return IsNSGetCommandVerbose();
            }
            set {
                SetNSGetCommandVerbose(value);
            }
        }

    }
}
