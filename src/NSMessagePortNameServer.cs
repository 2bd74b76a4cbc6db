/*
 * Exposes the native message-port name server, which maps string names to NSPort objects. Callers
 * take the server from SharedInstance and then call portForName or portForName_host on it. Each
 * lookup converts the strings with Net2NS, calls the glue entry with Raw and wraps the returned
 * pointer with NS2Net before casting it to NSPort.
 */
using System;



namespace Apple.Foundation {



    public class NSMessagePortNameServer : NSPortNameServer {
        // @interface NSMessagePortNameServer : NSPortNameServer

        protected internal static IntPtr _NSMessagePortNameServer_classPtr;

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static bool IsNSMessagePortNameServerVerbose();

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static void SetNSMessagePortNameServerVerbose(bool verbose);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSMessagePortNameServer__sharedInstance0(System.IntPtr CLASS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSMessagePortNameServer_portForName1(System.IntPtr THIS, System.IntPtr p0);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSMessagePortNameServer_portForName_host2(System.IntPtr THIS, System.IntPtr p0, System.IntPtr p1);

        protected internal NSMessagePortNameServer(IntPtr raw, bool release) : base(raw, release) { }
			
        public NSMessagePortNameServer() {
        }




        /// <summary>
        /// A null from NS2Net passes through the cast unchanged, so callers must check the result
        /// before using it.
        /// </summary>
        public NSPort portForName(string p0) {
            return (NSPort) NSObject.NS2Net(NSMessagePortNameServer_portForName1(Raw, NSObject.Net2NS(p0)));
        }






        /// <summary>
        /// Same lookup with a second string for the host. Both strings are converted separately
        /// before the single native call.
        /// </summary>
        public NSPort portForName_host(string p0, string p1) {
            return (NSPort) NSObject.NS2Net(NSMessagePortNameServer_portForName_host2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1)));
        }







        protected internal static IntPtr NSMessagePortNameServer_classPtr {
            get {
                if (_NSMessagePortNameServer_classPtr == 0) {
                    _NSMessagePortNameServer_classPtr = Apple.Foundation.Class.Get ("NSMessagePortNameServer");
                }
                return _NSMessagePortNameServer_classPtr;
            }
        }

        public static bool _Verbose {
            get {
                return IsNSMessagePortNameServerVerbose();
            }
            set {
                SetNSMessagePortNameServerVerbose(value);
            }
        }



        /// <summary>
        /// The property is typed as object, so callers cast it themselves. The class method is
        /// called on each read, and nothing is cached on the .NET side.
        /// </summary>
        public static object SharedInstance {
            get {
                return NSObject.NS2Net(NSMessagePortNameServer__sharedInstance0(NSMessagePortNameServer_classPtr));
            }
        }




    }



}
