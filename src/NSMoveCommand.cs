/*
 * Wraps the native move script command. Beyond the constructors, it reads the key specifier as an
 * NSScriptObjectSpecifier and sets the receivers' specifier, both through FoundationGlue with Raw
 * as the target.
 */
using System;



namespace Apple.Foundation {



    public class NSMoveCommand : NSScriptCommand {
        // @interface NSMoveCommand : NSScriptCommand

        protected internal static IntPtr _NSMoveCommand_classPtr;

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static bool IsNSMoveCommandVerbose();

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static void SetNSMoveCommandVerbose(bool verbose);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSMoveCommand_keySpecifier0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSMoveCommand_setReceiversSpecifier1(System.IntPtr THIS, System.IntPtr p0);

        protected internal NSMoveCommand(IntPtr raw, bool release) : base(raw, release) { }
			
        public NSMoveCommand() {
        }



        /// <summary>
        /// Allocates a native instance and decodes it through an inherited initWithCoder.
        /// </summary>
        public NSMoveCommand(NSCoder p0) : this(Alloc(typeof(NSMoveCommand)), true) {
            initWithCoder (p0);
        }



        /// <summary>
        /// Initialises from a command description through the inherited init; the wrapper keeps the
        /// result.
        /// </summary>
        public NSMoveCommand(NSScriptCommandDescription p0) : this(Alloc(typeof(NSMoveCommand)), true) {
            initWithCommandDescription (p0);
        }







        protected internal static IntPtr NSMoveCommand_classPtr {
            get {
                if (_NSMoveCommand_classPtr == 0) {
                    _NSMoveCommand_classPtr = Apple.Foundation.Class.Get ("NSMoveCommand");
                }
                return _NSMoveCommand_classPtr;
            }
        }

        /// <summary>
        /// Hides the base _Verbose, so it toggles the flag through the move-command glue functions
        /// only.
        /// </summary>
        public static new bool _Verbose {
            get {
                return IsNSMoveCommandVerbose();
            }
            set {
                SetNSMoveCommandVerbose(value);
            }
        }

        /// <summary>
        /// The result is wrapped with NS2Net and cast. An object that is not an
        /// NSScriptObjectSpecifier raises InvalidCastException, while null passes through.
        /// </summary>
        public NSScriptObjectSpecifier keySpecifier {
            get {
                return (NSScriptObjectSpecifier) NSObject.NS2Net(NSMoveCommand_keySpecifier0(Raw));
            }
        }


        /// <summary>
        /// This property is set-only and declared with new. An assignment through an
        /// NSScriptCommand-typed reference uses the base property and never reaches this glue
        /// setter. Reading it through an NSMoveCommand reference does not compile, because the
        /// hiding property has no getter.
        /// </summary>
        public new NSScriptObjectSpecifier receiversSpecifier {
            set {
                NSMoveCommand_setReceiversSpecifier1(Raw, NSObject.Net2NS(value));
            }
        }





    }



}
