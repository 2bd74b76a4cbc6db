/*
 * Wraps a native, immutable URL request. Instances come either from the constructors or from the
 * two static factories. The constructors allocate a native object and run one of three init
 * methods: from a URL, from a URL with cache policy and timeout, or from a coder. The factories
 * call the class itself through NSURLRequest_classPtr and convert their result with NS2Net instead
 * of Init. The getters forward to FoundationGlue with Raw, converting reference results with
 * NS2Net and a cast; the cache policy, timeout and cookie flag come back as plain values.
 * NSMutableURLRequest extends this class with setters.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSURLRequest : NSObject, INSCoding, INSCopying, INSMutableCopying
    {
        /// <summary>
        /// Cached native class handle; zero means not yet looked up.
        /// </summary>
        protected internal static IntPtr _NSURLRequest_classPtr;
        [DllImport ("FoundationGlue", EntryPoint="IsNSURLRequestVerbose", CharSet=CharSet.Ansi)]
        protected static extern bool IsNSURLRequestVerbose();
        [DllImport ("FoundationGlue", EntryPoint="SetNSURLRequestVerbose", CharSet=CharSet.Ansi)]
        protected static extern void SetNSURLRequestVerbose (bool verbose);

        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_initWithURL1", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_initWithURL1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_HTTPShouldHandleCookies0", CharSet=CharSet.Ansi)]
        protected internal static extern bool NSURLRequest_HTTPShouldHandleCookies0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_initWithURL_cachePolicy_timeoutInterval3", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_initWithURL_cachePolicy_timeoutInterval3(IntPtr THIS, IntPtr p0, NSURLRequestCachePolicy p1, double p2);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_mainDocumentURL0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_mainDocumentURL0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_HTTPBody0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_HTTPBody0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_cachePolicy0", CharSet=CharSet.Ansi)]
        protected internal static extern NSURLRequestCachePolicy NSURLRequest_cachePolicy0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_HTTPMethod0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_HTTPMethod0(IntPtr THIS);
        /// <summary>
        /// Both entry points whose names contain a double underscore take CLASS, the native class
        /// pointer, in place of THIS. They are called with NSURLRequest_classPtr.
        /// </summary>
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest__requestWithURL1", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest__requestWithURL1(IntPtr CLASS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_timeoutInterval0", CharSet=CharSet.Ansi)]
        protected internal static extern double NSURLRequest_timeoutInterval0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_URL0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_URL0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_initWithCoder1", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_initWithCoder1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest__requestWithURL_cachePolicy_timeoutInterval3", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest__requestWithURL_cachePolicy_timeoutInterval3(IntPtr CLASS, IntPtr p0, NSURLRequestCachePolicy p1, double p2);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_allHTTPHeaderFields0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_allHTTPHeaderFields0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSURLRequest_valueForHTTPHeaderField1", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSURLRequest_valueForHTTPHeaderField1(IntPtr THIS, IntPtr p0);

        /// <summary>
        /// Wraps an existing native pointer and passes on the release flag. Each allocating
        /// constructor below passes a fresh Alloc result with true.
        /// </summary>
        protected internal NSURLRequest(IntPtr raw, bool release) : base(raw, release)
        { }
        /// <summary>
        /// This parameterless form calls neither Alloc nor any init.
        /// </summary>
        public NSURLRequest()
        {
        }
        public NSURLRequest(NSURL p0) : this(Alloc(typeof(NSURLRequest)), true)
        {
            // A native request is allocated, then the init call works on Raw; the wrapper keeps
            // the object handed back by initWithURL.
            this.initWithURL( p0);
        }
        /// <summary>
        /// p1 and p2, the cache policy and the timeout in seconds as a double, are passed unchanged
        /// to the three-argument init.
        /// </summary>
        public NSURLRequest(NSURL p0, NSURLRequestCachePolicy p1, double p2) : this(Alloc(typeof(NSURLRequest)), true)
        {
            this.initWithURL_cachePolicy_timeoutInterval( p0, p1, p2);
        }
        public NSURLRequest(NSCoder p0) : this(Alloc(typeof(NSURLRequest)), true)
        {
            // Rebuilds a request from an archive through the coder; the result of initWithCoder is
            // kept, as in the other constructors.
            this.initWithCoder( p0);
        }
    
        //
        // Constructors
        //
        public Object initWithURL(NSURL p0)
        {
            // The wrapper keeps the init result and returns this as Object, or null when init
            // failed.
            return Init(NSURLRequest_initWithURL1(Raw, NSObject.Net2NS(p0)));
        }

        //
        // Constructors
        //
        public Object initWithURL_cachePolicy_timeoutInterval(NSURL p0, NSURLRequestCachePolicy p1, double p2)
        {
            // Only the URL goes through Net2NS; the enum and the double cross as plain values, and
            // the native result goes to Init.
            return Init(NSURLRequest_initWithURL_cachePolicy_timeoutInterval3(Raw, NSObject.Net2NS(p0), p1, p2));
        }
    
        //
        // Constructors
        //
        public static Object RequestWithURL(NSURL p0)
        {
            // Called on the class pointer, so no wrapper is allocated first. The native result
            // becomes a managed object through NS2Net rather than Init, and is returned typed as
            // Object.
            return NS2Net(NSURLRequest__requestWithURL1(NSURLRequest_classPtr, NSObject.Net2NS(p0)));
        }
    
        //
        // Constructors
        //
        public Object initWithCoder(NSCoder p0)
        {
            // The coder is converted with Net2NS, and the native init result goes to Init, as in
            // the other init methods.
            return Init(NSURLRequest_initWithCoder1(Raw, NSObject.Net2NS(p0)));
        }
    
        //
        // Constructors
        //
        public static Object RequestWithURL_cachePolicy_timeoutInterval(NSURL p0, NSURLRequestCachePolicy p1, double p2)
        {
            // Same path as RequestWithURL, with the cache policy and the timeout passed as plain
            // values.
            return NS2Net(NSURLRequest__requestWithURL_cachePolicy_timeoutInterval3(NSURLRequest_classPtr, NSObject.Net2NS(p0), p1, p2));
        }
    
        //
        // Instance methods
        //
        public string valueForHTTPHeaderField(string p0)
        {
            // The header name goes in through Net2NS. Foundation gives nil for a field that is not
            // set, and the cast to string keeps a null result null.
            return (string) NSObject.NS2Net(NSURLRequest_valueForHTTPHeaderField1(Raw, NSObject.Net2NS(p0)));
        }
    
        //
        // Properties
        //
        protected internal static IntPtr NSURLRequest_classPtr {
            get {
                // Lazy lookup by class name; it repeats on the next read if Class.Get yields zero.
                if( _NSURLRequest_classPtr == IntPtr.Zero)
                    _NSURLRequest_classPtr = Class.Get("NSURLRequest");
                return _NSURLRequest_classPtr;
            }
        }
        /// <summary>
        /// The verbose flag lives in the glue library; this property only forwards to it.
        /// </summary>
        public static bool _Verbose {
            get { return IsNSURLRequestVerbose(); }
            set { SetNSURLRequestVerbose( value); }
        }
        /// <summary>
        /// The cookie flag, cache policy and timeout are returned straight from the glue, with no
        /// NS2Net step.
        /// </summary>
        public bool httpShouldHandleCookies { get {return NSURLRequest_HTTPShouldHandleCookies0(Raw);} }
        public NSURL mainDocumentURL { get {return (NSURL)NSObject.NS2Net(NSURLRequest_mainDocumentURL0(Raw));} }
        public NSData httpBody { get {return (NSData)NSObject.NS2Net(NSURLRequest_HTTPBody0(Raw));} }
        public NSURLRequestCachePolicy cachePolicy { get {return NSURLRequest_cachePolicy0(Raw);} }
        public string httpMethod { get {return (string) NSObject.NS2Net(NSURLRequest_HTTPMethod0(Raw));} }
        public double timeoutInterval { get {return NSURLRequest_timeoutInterval0(Raw);} }
        public NSURL urL { get {return (NSURL)NSObject.NS2Net(NSURLRequest_URL0(Raw));} }
        /// <summary>
        /// The explicit cast throws InvalidCastException if NS2Net yields an object that is not an
        /// NSDictionary; a null passes through.
        /// </summary>
        public NSDictionary allHTTPHeaderFields { get {return (NSDictionary)NSObject.NS2Net(NSURLRequest_allHTTPHeaderFields0(Raw));} }

    }

}
