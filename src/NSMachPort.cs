/*
 * Wraps a native Foundation Mach port object for .NET callers and passes every call through
 * P/Invoke entry points in the FoundationGlue library. The public constructors allocate a native
 * instance and then send it an init method, while the raw-pointer constructor takes an existing
 * pointer. Instance members pass Raw, plus arguments converted by Net2NS, to the glue, and convert
 * results back with NS2Net. The class pointer is looked up by name on first use and cached in a
 * static field.
 */
using System;



namespace Apple.Foundation {



    public class NSMachPort : NSPort {
        // @interface NSMachPort : NSPort

        protected internal static IntPtr _NSMachPort_classPtr;

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static bool IsNSMachPortVerbose();

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static void SetNSMachPortVerbose(bool verbose);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSMachPort_removeFromRunLoop_forMode2(System.IntPtr THIS, System.IntPtr p0, System.IntPtr p1);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSMachPort_initWithMachPort1(System.IntPtr THIS, int p0);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSMachPort_scheduleInRunLoop_forMode2(System.IntPtr THIS, System.IntPtr p0, System.IntPtr p1);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSMachPort__portWithMachPort1(System.IntPtr CLASS, int p0);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static int NSMachPort_machPort0(System.IntPtr THIS);

        protected internal NSMachPort(IntPtr raw, bool release) : base(raw, release) { }
			
        public NSMachPort() {
        }






        /// <summary>
        /// The Mach port name is passed as a plain int; the wrapper keeps the object init returns.
        /// </summary>
        public NSMachPort(int p0) : this(Alloc(typeof(NSMachPort)), true) {
            initWithMachPort (p0);
        }




        public NSMachPort(NSCoder p0) : this(Alloc(typeof(NSMachPort)), true) {
            initWithCoder (p0);
        }








        /// <summary>
        /// This is declared with new, not override. A call made through an NSPort-typed reference
        /// runs NSPort.removeFromRunLoop_forMode and its NSPort glue entry instead of this one.
        /// </summary>
        public new void removeFromRunLoop_forMode(NSRunLoop p0, string p1) {
            NSMachPort_removeFromRunLoop_forMode2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
        }




        public object initWithMachPort(int p0) {
            return Init(NSMachPort_initWithMachPort1(Raw, p0));
        }






        public new void scheduleInRunLoop_forMode(NSRunLoop p0, string p1) {
            NSMachPort_scheduleInRunLoop_forMode2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
        }




        /// <summary>
        /// This is a class method, so it is sent to the cached class pointer rather than to Raw. A
        /// null result passes through the cast, but an object that is not an NSPort raises
        /// InvalidCastException.
        /// </summary>
        public static NSPort PortWithMachPort(int p0) {
            return (NSPort) NSObject.NS2Net(NSMachPort__portWithMachPort1(NSMachPort_classPtr, p0));
        }





        protected internal static IntPtr NSMachPort_classPtr {
            get {
                // If the by-name lookup yields zero, nothing is cached and the next access looks
                // the class up again.
                if (_NSMachPort_classPtr == 0) {
                    _NSMachPort_classPtr = Apple.Foundation.Class.Get ("NSMachPort");
                }
                return _NSMachPort_classPtr;
            }
        }

        public static new bool _Verbose {
            get {
                return IsNSMachPortVerbose();
            }
            set {
                SetNSMachPortVerbose(value);
            }
        }

        /// <summary>
        /// The value is not cached: each read calls into native code and returns the Mach port name
        /// as a 32-bit int.
        /// </summary>
        public int machPort {
            get {
                return NSMachPort_machPort0(Raw);
            }
        }




    }



}
