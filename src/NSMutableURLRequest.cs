/*
 * Wraps a native mutable URL request. The constructors allocate a native object for this type and
 * run the init methods inherited from NSURLRequest. Each setter then forwards one value to a
 * FoundationGlue entry point, with Raw as the target. Strings, URLs, dictionaries and data are
 * first turned into native pointers by NSObject.Net2NS, while the cache policy, timeout and cookie
 * flag cross as plain values. Reading those values back goes through the getters of NSURLRequest.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSMutableURLRequest : NSURLRequest
    {
        /// <summary>
        /// Cached native class handle. Zero means it has not been looked up yet;
        /// NSMutableURLRequest_classPtr fills it on first use.
        /// </summary>
        protected internal static IntPtr _NSMutableURLRequest_classPtr;
        [DllImport ("FoundationGlue", EntryPoint="IsNSMutableURLRequestVerbose", CharSet=CharSet.Ansi)]
        protected static extern bool IsNSMutableURLRequestVerbose();
        [DllImport ("FoundationGlue", EntryPoint="SetNSMutableURLRequestVerbose", CharSet=CharSet.Ansi)]
        protected static extern void SetNSMutableURLRequestVerbose (bool verbose);

        /// <summary>
        /// The trailing digit of each entry point name equals the number of arguments after THIS:
        /// addValue_forHTTPHeaderField2 takes p0 and p1, and setURL1 takes only p0. No signature in
        /// this class has a string parameter, so CharSet.Ansi does not change how any argument here
        /// is marshalled.
        /// </summary>
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_addValue_forHTTPHeaderField2", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_addValue_forHTTPHeaderField2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setURL1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setURL1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setHTTPMethod1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setHTTPMethod1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setAllHTTPHeaderFields1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setAllHTTPHeaderFields1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setCachePolicy1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setCachePolicy1(IntPtr THIS, NSURLRequestCachePolicy p0);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setValue_forHTTPHeaderField2", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setValue_forHTTPHeaderField2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setMainDocumentURL1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setMainDocumentURL1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setHTTPBody1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setHTTPBody1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setTimeoutInterval1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setTimeoutInterval1(IntPtr THIS, double p0);
        [DllImport("FoundationGlue", EntryPoint="NSMutableURLRequest_setHTTPShouldHandleCookies1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSMutableURLRequest_setHTTPShouldHandleCookies1(IntPtr THIS, bool p0);

        /// <summary>
        /// Wraps an existing native pointer and passes the release flag on to the base. Every
        /// allocating constructor below calls this one with a fresh Alloc result and true.
        /// </summary>
        protected internal NSMutableURLRequest(IntPtr raw, bool release) : base(raw, release)
        { }
        public NSMutableURLRequest()
        {
        }
        /// <summary>
        /// The allocation is made for NSMutableURLRequest, so the initWithURL inherited from
        /// NSURLRequest runs on an object of the mutable class rather than the immutable one.
        /// </summary>
        public NSMutableURLRequest(NSURL p0) : this(Alloc(typeof(NSMutableURLRequest)), true)
        {
            this.initWithURL( p0);
        }
        /// <summary>
        /// Same pattern as the URL-only form; the cache policy and the timeout in seconds are
        /// handed to the inherited three-argument init.
        /// </summary>
        public NSMutableURLRequest(NSURL p0, NSURLRequestCachePolicy p1, double p2) : this(Alloc(typeof(NSMutableURLRequest)), true)
        {
            this.initWithURL_cachePolicy_timeoutInterval( p0, p1, p2);
        }
        public NSMutableURLRequest(NSCoder p0) : this(Alloc(typeof(NSMutableURLRequest)), true)
        {
            this.initWithCoder( p0);
        }
    
        //
        // Instance methods
        //
        public void addValue_forHTTPHeaderField(string p0, string p1)
        {
            // In Foundation, adding a value appends it to a header field that already exists,
            // while setValue_forHTTPHeaderField replaces it. Both the field name and the value go
            // through Net2NS.
            NSMutableURLRequest_addValue_forHTTPHeaderField2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
        }
        public void setValue_forHTTPHeaderField(string p0, string p1)
        {
            NSMutableURLRequest_setValue_forHTTPHeaderField2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
        }
    
        //
        // Properties
        //
        protected internal static IntPtr NSMutableURLRequest_classPtr {
            // Looked up by class name on the first read and kept in the static field. If Class.Get
            // yields zero, the lookup runs again on the next read.
            get {
                if( _NSMutableURLRequest_classPtr == IntPtr.Zero)
                    _NSMutableURLRequest_classPtr = Class.Get("NSMutableURLRequest");
                return _NSMutableURLRequest_classPtr;
            }
        }
        /// <summary>
        /// The verbose flag is held in the glue library, not in managed state; the getter and
        /// setter only forward to it.
        /// </summary>
        public static bool _Verbose {
            get { return IsNSMutableURLRequestVerbose(); }
            set { SetNSMutableURLRequestVerbose( value); }
        }
        /// <summary>
        /// This property is set-only and has the same name as the NSURLRequest getter, so it hides
        /// that getter. Through an NSMutableURLRequest reference, urL cannot be read without a cast
        /// to NSURLRequest. The same holds for each property below.
        /// </summary>
        public NSURL urL { set { NSMutableURLRequest_setURL1(Raw, NSObject.Net2NS(value)); } }
        public string httpMethod { set { NSMutableURLRequest_setHTTPMethod1(Raw, NSObject.Net2NS(value)); } }
        public NSDictionary allHTTPHeaderFields { set { NSMutableURLRequest_setAllHTTPHeaderFields1(Raw, NSObject.Net2NS(value)); } }
        /// <summary>
        /// The enum value crosses the boundary unchanged, with no Net2NS step, as do the timeout
        /// and the cookie flag below.
        /// </summary>
        public NSURLRequestCachePolicy cachePolicy { set { NSMutableURLRequest_setCachePolicy1(Raw, value); } }
        public NSURL mainDocumentURL { set { NSMutableURLRequest_setMainDocumentURL1(Raw, NSObject.Net2NS(value)); } }
        public NSData httpBody { set { NSMutableURLRequest_setHTTPBody1(Raw, NSObject.Net2NS(value)); } }
        public double timeoutInterval { set { NSMutableURLRequest_setTimeoutInterval1(Raw, value); } }
        public bool httpShouldHandleCookies { set { NSMutableURLRequest_setHTTPShouldHandleCookies1(Raw, value); } }

    }

}
