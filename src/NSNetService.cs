/*
 * Wraps a native network service that is named by domain, type and name and can be published or
 * resolved. The constructors allocate a native object and run one of two init methods, with or
 * without a port. The port crosses as a plain Int32, while the strings go through Net2NS. publish,
 * resolve and stop each forward one call on Raw, and the run-loop methods attach the service to a
 * run loop mode or detach it. Resolution results are read through properties such as addresses,
 * and callbacks go to the object set as delegate_.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSNetService : NSObject
    {
        /// <summary>
        /// Cached native class handle; zero means not yet looked up.
        /// </summary>
        protected internal static IntPtr _NSNetService_classPtr;
        [DllImport ("FoundationGlue", EntryPoint="IsNSNetServiceVerbose", CharSet=CharSet.Ansi)]
        protected static extern bool IsNSNetServiceVerbose();
        [DllImport ("FoundationGlue", EntryPoint="SetNSNetServiceVerbose", CharSet=CharSet.Ansi)]
        protected static extern void SetNSNetServiceVerbose (bool verbose);

        [DllImport("FoundationGlue", EntryPoint="NSNetService_resolve0", CharSet=CharSet.Ansi)]
        protected internal static extern void NSNetService_resolve0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_setProtocolSpecificInformation1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSNetService_setProtocolSpecificInformation1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_delegate0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNetService_delegate0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_addresses0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNetService_addresses0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_domain0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNetService_domain0(IntPtr THIS);
        /// <summary>
        /// The port p3 is the only value-typed argument here. By the order in the selector name, p0
        /// to p2 are domain, type and name.
        /// </summary>
        [DllImport("FoundationGlue", EntryPoint="NSNetService_initWithDomain_type_name_port4", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNetService_initWithDomain_type_name_port4(IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2, Int32 p3);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_type0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNetService_type0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_removeFromRunLoop_forMode2", CharSet=CharSet.Ansi)]
        protected internal static extern void NSNetService_removeFromRunLoop_forMode2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_protocolSpecificInformation0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNetService_protocolSpecificInformation0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_name0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNetService_name0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_publish0", CharSet=CharSet.Ansi)]
        protected internal static extern void NSNetService_publish0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_initWithDomain_type_name3", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNetService_initWithDomain_type_name3(IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_scheduleInRunLoop_forMode2", CharSet=CharSet.Ansi)]
        protected internal static extern void NSNetService_scheduleInRunLoop_forMode2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_stop0", CharSet=CharSet.Ansi)]
        protected internal static extern void NSNetService_stop0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNetService_setDelegate1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSNetService_setDelegate1(IntPtr THIS, IntPtr p0);

        protected internal NSNetService(IntPtr raw, bool release) : base(raw, release)
        { }
        public NSNetService()
        {
        }
        /// <summary>
        /// Allocates for NSNetService and runs the init that takes a port; p3 is passed through
        /// without conversion.
        /// </summary>
        public NSNetService(string p0, string p1, string p2, Int32 p3) : this(Alloc(typeof(NSNetService)), true)
        {
            this.initWithDomain_type_name_port( p0, p1, p2, p3);
        }
        /// <summary>
        /// The three-string form runs the init without a port.
        /// </summary>
        public NSNetService(string p0, string p1, string p2) : this(Alloc(typeof(NSNetService)), true)
        {
            this.initWithDomain_type_name( p0, p1, p2);
        }
    
        //
        // Instance methods
        //
        public void resolve()
        {
            // In Foundation this call starts resolution and returns without waiting. Its outcome
            // reaches the object set as delegate_, and only then are addresses filled.
            NSNetService_resolve0(Raw);
        }
        public Object initWithDomain_type_name_port(string p0, string p1, string p2, Int32 p3)
        {
            // The native init result goes to Init, and Init's return value is returned as Object.
            return Init(NSNetService_initWithDomain_type_name_port4(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2), p3));
        }
        public void removeFromRunLoop_forMode(NSRunLoop p0, string p1)
        {
            // The run loop and the mode string are both converted with Net2NS. To detach, pass the
            // same pair that was given to scheduleInRunLoop_forMode.
            NSNetService_removeFromRunLoop_forMode2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
        }
        public void publish()
        {
            // Forwards the publish request; in Foundation, success or failure is reported to the
            // delegate rather than returned here.
            NSNetService_publish0(Raw);
        }
        public Object initWithDomain_type_name(string p0, string p1, string p2)
        {
            return Init(NSNetService_initWithDomain_type_name3(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2)));
        }
        public void scheduleInRunLoop_forMode(NSRunLoop p0, string p1)
        {
            // Attaches the service to the given run loop in the given mode, so its callbacks are
            // delivered there.
            NSNetService_scheduleInRunLoop_forMode2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
        }
        public void stop()
        {
            // Stops a running publish or resolve on the native object.
            NSNetService_stop0(Raw);
        }
    
        //
        // Properties
        //
        protected internal static IntPtr NSNetService_classPtr {
            get {
                // Lazy lookup by class name; it repeats on the next read if Class.Get yields zero.
                if( _NSNetService_classPtr == IntPtr.Zero)
                    _NSNetService_classPtr = Class.Get("NSNetService");
                return _NSNetService_classPtr;
            }
        }
        /// <summary>
        /// The verbose flag lives in the glue library; this property only forwards to it.
        /// </summary>
        public static bool _Verbose {
            get { return IsNSNetServiceVerbose(); }
            set { SetNSNetServiceVerbose( value); }
        }
        /// <summary>
        /// The string crosses both ways: by Net2NS when set, and by NS2Net plus a cast when read.
        /// </summary>
        public string protocolSpecificInformation { get {return (string) NSObject.NS2Net(NSNetService_protocolSpecificInformation0(Raw));} set{NSNetService_setProtocolSpecificInformation1(Raw, NSObject.Net2NS(value));} }
        /// <summary>
        /// delegate is a C# keyword and cannot be used as the name here. The getter returns
        /// whatever NS2Net makes of the native delegate, typed only as Object.
        /// </summary>
        public Object delegate_ { get {return NSObject.NS2Net(NSNetService_delegate0(Raw));} set{NSNetService_setDelegate1(Raw, NSObject.Net2NS(value));} }
        /// <summary>
        /// Read-only. The explicit cast throws InvalidCastException if NS2Net yields an object that
        /// is not an NSArray; a null passes through.
        /// </summary>
        public NSArray addresses { get {return (NSArray)NSObject.NS2Net(NSNetService_addresses0(Raw));} }
        public string domain { get {return (string) NSObject.NS2Net(NSNetService_domain0(Raw));} }
        public string type { get {return (string) NSObject.NS2Net(NSNetService_type0(Raw));} }
        public string name { get {return (string) NSObject.NS2Net(NSNetService_name0(Raw));} }

    }

}
