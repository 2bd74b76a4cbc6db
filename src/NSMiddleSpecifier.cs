/*
 * Wraps the native middle-element script object specifier. Each constructor allocates a native
 * instance and runs one of the init methods inherited from NSScriptObjectSpecifier, chosen by its
 * argument list: a container specifier and key, a class description plus specifier and key, or a
 * coder.
 */
using System;



namespace Apple.Foundation {



    public class NSMiddleSpecifier : NSScriptObjectSpecifier {
        // @interface NSMiddleSpecifier : NSScriptObjectSpecifier

        protected internal static IntPtr _NSMiddleSpecifier_classPtr;

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static bool IsNSMiddleSpecifierVerbose();

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static void SetNSMiddleSpecifierVerbose(bool verbose);


        protected internal NSMiddleSpecifier(IntPtr raw, bool release) : base(raw, release) { }
			
        public NSMiddleSpecifier() {
        }






        /// <summary>
        /// Calls an init method inherited from the base specifier; the wrapper keeps the native init
        /// result.
        /// </summary>
        public NSMiddleSpecifier(NSScriptObjectSpecifier p0, string p1) : this(Alloc(typeof(NSMiddleSpecifier)), true) {
            initWithContainerSpecifier_key (p0, p1);
        }






        /// <summary>
        /// The three-argument form also passes the container's class description. The arguments are
        /// forwarded in the same order as the init method's parameters.
        /// </summary>
        public NSMiddleSpecifier(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2) : this(Alloc(typeof(NSMiddleSpecifier)), true) {
            initWithContainerClassDescription_containerSpecifier_key (p0, p1, p2);
        }




        public NSMiddleSpecifier(NSCoder p0) : this(Alloc(typeof(NSMiddleSpecifier)), true) {
            initWithCoder (p0);
        }







        protected internal static IntPtr NSMiddleSpecifier_classPtr {
            get {
                if (_NSMiddleSpecifier_classPtr == 0) {
                    _NSMiddleSpecifier_classPtr = Apple.Foundation.Class.Get ("NSMiddleSpecifier");
                }
                return _NSMiddleSpecifier_classPtr;
            }
        }

        /// <summary>
        /// Hides the inherited _Verbose and reads and sets the flag only through the
        /// NSMiddleSpecifier glue functions.
        /// </summary>
        public static new bool _Verbose {
            get {
                return IsNSMiddleSpecifierVerbose();
            }
            set {
                SetNSMiddleSpecifierVerbose(value);
            }
        }




    }



}
