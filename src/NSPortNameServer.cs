/*
 * Wraps the native NSPortNameServer. Instance methods register, look up and remove ports by name
 * through the glue library using this.Raw, and a static property fetches the system default server
 * through the class pointer. NSMachBootstrapServer derives from this class and hides its lookup
 * and registration methods with its own.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSPortNameServer : NSObject
    {
        /// <summary>
        /// In this class only SystemDefaultPortNameServer reads this pointer, and a zero handle
        /// counts as not yet looked up.
        /// </summary>
        protected internal static nint NSPortNameServer_classPtr { get {
                if (_NSPortNameServer_classPtr == IntPtr.Zero)
                {
                    _NSPortNameServer_classPtr = Class.Get ("NSPortNameServer");
                }
                return _NSPortNameServer_classPtr;
        } }

        protected internal static nint _NSPortNameServer_classPtr;

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern System.Boolean IsNSPortNameServerVerbose();

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern void SetNSPortNameServerVerbose(System.Boolean verbose);

        public static bool _Verbose
        {
            get
            {
                return IsNSPortNameServerVerbose();
            }
            set
            {
                SetNSPortNameServerVerbose(value);
            }
        }

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSPortNameServer__systemDefaultPortNameServer0(IntPtr CLASS);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Boolean NSPortNameServer_registerPort_name2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSPortNameServer_portForName1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSPortNameServer_portForName_host2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Boolean NSPortNameServer_removePortForName1(IntPtr THIS, IntPtr p0);
        protected internal NSPortNameServer(nint raw, bool release) : base(raw, release) { }
        public NSPortNameServer() : base() { }
        /// <summary>
        /// registerPort_name and removePortForName return the native boolean unchanged, so false is
        /// the only sign that the native call did not succeed.
        /// </summary>
        public System.Boolean registerPort_name(NSPort p0, System.String p1)
        {
            return NSPortNameServer_registerPort_name2(this.Raw, Net2NS(p0), Net2NS(p1));
        }
        public NSPort portForName(System.String p0)
        {
            // A null result passes the NSPort cast, but any other non-NSPort object makes it throw
            // InvalidCastException.
            return (NSPort) NS2Net(NSPortNameServer_portForName1(this.Raw, Net2NS(p0)));
        }
        public NSPort portForName_host(System.String p0, System.String p1)
        {
            return (NSPort) NS2Net(NSPortNameServer_portForName_host2(this.Raw, Net2NS(p0), Net2NS(p1)));
        }
        public System.Boolean removePortForName(System.String p0)
        {
            return NSPortNameServer_removePortForName1(this.Raw, Net2NS(p0));
        }
        public static NSPortNameServer SystemDefaultPortNameServer {
            // Each read makes a fresh native call. The cast throws if NS2Net returns an object
            // that is not an NSPortNameServer.
            get { return (NSPortNameServer ) NS2Net(NSPortNameServer__systemDefaultPortNameServer0(NSPortNameServer_classPtr)); }
        }
    }
}
