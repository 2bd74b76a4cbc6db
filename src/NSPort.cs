/*
 * Wraps the native Foundation port, the base for the Mach and message port wrappers, and exposes
 * its whole surface through FoundationGlue. That surface covers creation via Port, AllocWithZone
 * or a coder, run-loop scheduling, connection registration, raw message sending, a delegate and
 * validity control. Instance calls pass Raw and convert object and string arguments with Net2NS;
 * results come back through NS2Net or as plain values. Scheduling and removal take the same run
 * loop and mode pair, and after invalidate, isValid reads false.
 */
using System;



namespace Apple.Foundation {



    public class NSPort : NSObject, INSCopying, INSCoding {
        // @interface NSPort : NSObject <NSCopying, NSCoding>

        protected internal static IntPtr _NSPort_classPtr;

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static bool IsNSPortVerbose();

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static void SetNSPortVerbose(bool verbose);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSPort_delegate0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSPort_invalidate0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSPort__allocWithZone1(System.IntPtr CLASS, System.IntPtr p0);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSPort_removeFromRunLoop_forMode2(System.IntPtr THIS, System.IntPtr p0, System.IntPtr p1);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static bool NSPort_isValid0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static bool NSPort_sendBeforeDate_components_from_reserved4(System.IntPtr THIS, System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, uint p3);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static bool NSPort_sendBeforeDate_msgid_components_from_reserved5(System.IntPtr THIS, System.IntPtr p0, uint p1, System.IntPtr p2, System.IntPtr p3, uint p4);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSPort_scheduleInRunLoop_forMode2(System.IntPtr THIS, System.IntPtr p0, System.IntPtr p1);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSPort_initWithCoder1(System.IntPtr THIS, System.IntPtr p0);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static uint NSPort_reservedSpaceLength0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSPort_removeConnection_fromRunLoop_forMode3(System.IntPtr THIS, System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSPort_addConnection_toRunLoop_forMode3(System.IntPtr THIS, System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static void NSPort_setDelegate1(System.IntPtr THIS, System.IntPtr p0);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSPort__port0(System.IntPtr CLASS);

        protected internal NSPort(IntPtr raw, bool release) : base(raw, release) { }
			
        /// <summary>
        /// Parameterless constructor leaves the native side to the base class, which allocates and
        /// initialises the port; the overload below sends its init method to a port of its own.
        /// </summary>
        public NSPort() {
        }




        /// <summary>
        /// Allocates the native port and decodes it; the wrapper keeps the pointer initWithCoder
        /// returns.
        /// </summary>
        public NSPort(NSCoder p0) : this(Alloc(typeof(NSPort)), true) {
            initWithCoder (p0);
        }










        /// <summary>
        /// After this call isValid reports false. The wrapper object itself stays alive, and Raw is
        /// not changed here.
        /// </summary>
        public void invalidate() {
            NSPort_invalidate0(Raw);
        }






        /// <summary>
        /// This class method is always sent to the NSPort class pointer, even when called as
        /// NSMachPort.AllocWithZone, because static members are not virtual. The result is typed as
        /// object.
        /// </summary>
        public static object AllocWithZone(NSZone p0) {
            return NSObject.NS2Net(NSPort__allocWithZone1(NSPort_classPtr, NSObject.Net2NS(p0)));
        }




        /// <summary>
        /// Undoes scheduleInRunLoop_forMode, so pass the same run loop and mode string used when
        /// scheduling. Subclasses that hide this method with new are bypassed when it is called
        /// through an NSPort reference.
        /// </summary>
        public void removeFromRunLoop_forMode(NSRunLoop p0, string p1) {
            NSPort_removeFromRunLoop_forMode2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
        }






        /// <summary>
        /// Arguments map in order to the limit date, the mutable components array, the reply port
        /// and a reserved count that is passed through unchanged. The bool returned is the native
        /// send result.
        /// </summary>
        public bool sendBeforeDate_components_from_reserved(NSDate p0, NSMutableArray p1, NSPort p2, uint p3) {
            return NSPort_sendBeforeDate_components_from_reserved4(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2), p3);
        }






        /// <summary>
        /// Same send, with a uint message id inserted after the date; every other argument keeps
        /// its position and conversion.
        /// </summary>
        public bool sendBeforeDate_msgid_components_from_reserved(NSDate p0, uint p1, NSMutableArray p2, NSPort p3, uint p4) {
            return NSPort_sendBeforeDate_msgid_components_from_reserved5(Raw, NSObject.Net2NS(p0), p1, NSObject.Net2NS(p2), NSObject.Net2NS(p3), p4);
        }






        public void scheduleInRunLoop_forMode(NSRunLoop p0, string p1) {
            NSPort_scheduleInRunLoop_forMode2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
        }




        /// <summary>
        /// Keeps the object produced by native init, which need not be the one allocated; returns
        /// this, or null when init failed.
        /// </summary>
        public object initWithCoder(NSCoder p0) {
            // Runs init on the pointer this wrapper allocated, so call it only on a freshly
            // allocated instance, such as the one the NSCoder constructor creates.
            return Init(NSPort_initWithCoder1(Raw, NSObject.Net2NS(p0)));
        }











        /// <summary>
        /// Counterpart of addConnection_toRunLoop_forMode. The connection, run loop and mode should
        /// match the earlier add.
        /// </summary>
        public void removeConnection_fromRunLoop_forMode(NSConnection p0, NSRunLoop p1, string p2) {
            NSPort_removeConnection_fromRunLoop_forMode3(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2));
        }






        /// <summary>
        /// Registers a connection with this port for the given run loop and mode. All three are
        /// converted with Net2NS before the call.
        /// </summary>
        public void addConnection_toRunLoop_forMode(NSConnection p0, NSRunLoop p1, string p2) {
            NSPort_addConnection_toRunLoop_forMode3(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2));
        }







        protected internal static IntPtr NSPort_classPtr {
            get {
                if (_NSPort_classPtr == 0) {
                    _NSPort_classPtr = Apple.Foundation.Class.Get ("NSPort");
                }
                return _NSPort_classPtr;
            }
        }

        public static bool _Verbose {
            get {
                return IsNSPortVerbose();
            }
            set {
                SetNSPortVerbose(value);
            }
        }

        /// <summary>
        /// Named with a trailing underscore because delegate is a C# keyword. The getter is
        /// untyped, so callers cast the result.
        /// </summary>
        public object delegate_ {
            get {
                return NSObject.NS2Net(NSPort_delegate0(Raw));
            }
            set {
                NSPort_setDelegate1(Raw, NSObject.Net2NS(value));
            }
        }

        public bool isValid {
            get {
                return NSPort_isValid0(Raw);
            }
        }

        /// <summary>
        /// Read from native code on each access and returned as a 32-bit unsigned byte count.
        /// </summary>
        public uint reservedSpaceLength {
            get {
                return NSPort_reservedSpaceLength0(Raw);
            }
        }



        /// <summary>
        /// Nothing is cached here: each read calls the native class method again and wraps whatever
        /// it returns.
        /// </summary>
        public static NSPort Port {
            get {
                return (NSPort) NSObject.NS2Net(NSPort__port0(NSPort_classPtr));
            }
        }




    }



}
