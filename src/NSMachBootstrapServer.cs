/*
 * Wraps the native NSMachBootstrapServer, a subclass of NSPortNameServer. It declares its own glue
 * entry points for looking up and registering ports by name, plus a static accessor for the shared
 * native instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSMachBootstrapServer : NSPortNameServer
    {
        protected internal static nint NSMachBootstrapServer_classPtr { get {
                if (_NSMachBootstrapServer_classPtr == IntPtr.Zero)
                {
                    _NSMachBootstrapServer_classPtr = Class.Get ("NSMachBootstrapServer");
                }
                return _NSMachBootstrapServer_classPtr;
        } }

        protected internal static nint _NSMachBootstrapServer_classPtr;

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern System.Boolean IsNSMachBootstrapServerVerbose();

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern void SetNSMachBootstrapServerVerbose(System.Boolean verbose);

        public static bool _Verbose
        {
            get
            {
                return IsNSMachBootstrapServerVerbose();
            }
            set
            {
                SetNSMachBootstrapServerVerbose(value);
            }
        }

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSMachBootstrapServer__sharedInstance0(IntPtr CLASS);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSMachBootstrapServer_portForName1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSMachBootstrapServer_portForName_host2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Boolean NSMachBootstrapServer_registerPort_name2(IntPtr THIS, IntPtr p0, IntPtr p1);
        protected internal NSMachBootstrapServer(nint raw, bool release) : base(raw, release) { }
        public NSMachBootstrapServer() : base() { }
        /// <summary>
        /// These methods are declared without override or new, so they hide the NSPortNameServer
        /// versions. A call through a reference typed as NSPortNameServer runs the base wrapper and
        /// its NSPortNameServer glue entry point instead of these.
        /// </summary>
        public NSPort portForName(System.String p0)
        {
            return (NSPort) NS2Net(NSMachBootstrapServer_portForName1(this.Raw, Net2NS(p0)));
        }
        public NSPort portForName_host(System.String p0, System.String p1)
        {
            // Both strings go through Net2NS. A null result passes the NSPort cast, but any other
            // non-NSPort result makes it throw InvalidCastException.
            return (NSPort) NS2Net(NSMachBootstrapServer_portForName_host2(this.Raw, Net2NS(p0), Net2NS(p1)));
        }
        public System.Boolean registerPort_name(NSPort p0, System.String p1)
        {
            return NSMachBootstrapServer_registerPort_name2(this.Raw, Net2NS(p0), Net2NS(p1));
        }
        /// <summary>
        /// Each read calls the native class method again, and nothing is cached here. Unlike
        /// SystemDefaultPortNameServer, the result is returned as object without a cast.
        /// </summary>
        public static object SharedInstance {
            get { return NS2Net(NSMachBootstrapServer__sharedInstance0(NSMachBootstrapServer_classPtr)); }
        }
    }
}
