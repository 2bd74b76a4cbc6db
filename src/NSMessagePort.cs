/*
 * Wraps the native message port class as an NSPort subclass. It adds no messaging methods of its
 * own, only constructors, a lazily cached class pointer and a per-class verbose flag forwarded to
 * FoundationGlue.
 */
using System;



namespace Apple.Foundation {



    public class NSMessagePort : NSPort {
        // @interface NSMessagePort : NSPort

        protected internal static IntPtr _NSMessagePort_classPtr;

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static bool IsNSMessagePortVerbose();

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static void SetNSMessagePortVerbose(bool verbose);


        protected internal NSMessagePort(IntPtr raw, bool release) : base(raw, release) { }
			
        public NSMessagePort() {
        }



        /// <summary>
        /// Allocates a native instance and decodes its state from the coder through the
        /// initWithCoder inherited from NSPort.
        /// </summary>
        public NSMessagePort(NSCoder p0) : this(Alloc(typeof(NSMessagePort)), true) {
            initWithCoder (p0);
        }







        protected internal static IntPtr NSMessagePort_classPtr {
            get {
                if (_NSMessagePort_classPtr == 0) {
                    _NSMessagePort_classPtr = Apple.Foundation.Class.Get ("NSMessagePort");
                }
                return _NSMessagePort_classPtr;
            }
        }

        /// <summary>
        /// Hides NSPort._Verbose with new, so assigning it here calls the message-port glue setter,
        /// not NSPort's.
        /// </summary>
        public static new bool _Verbose {
            get {
                return IsNSMessagePortVerbose();
            }
            set {
                SetNSMessagePortVerbose(value);
            }
        }




    }



}
