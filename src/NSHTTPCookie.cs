/*
 * Wraps the native Foundation HTTP cookie for managed callers. Instance properties are read-only:
 * each passes the cookie's Raw pointer to a FoundationGlue entry point, converts object results
 * back with NS2Net and a cast, and passes bool and uint results straight through. Three static
 * methods instead send the class pointer, which is looked up by name on first use and cached in
 * _NSHTTPCookie_classPtr. A wrapper is either built around an existing pointer or allocated and
 * then initialised from a properties dictionary.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>
    /// None of the properties has a setter, so after construction each instance property only reads
    /// from the native cookie.
    /// </summary>
    public class NSHTTPCookie : NSObject {
        /// <summary>
        /// Backing field for NSHTTPCookie_classPtr, where IntPtr.Zero means the class has not been
        /// looked up yet.
        /// </summary>
        protected internal static IntPtr _NSHTTPCookie_classPtr;

        /// <summary>
        /// The verbose flag is stored in the glue library, and _Verbose reaches it only through
        /// these two calls.
        /// </summary>
        [DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
        protected extern static bool IsNSHTTPCookieVerbose();

        [DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
        protected extern static void SetNSHTTPCookieVerbose(bool verbose);
        
        /// <summary>
        /// Property entry points take only THIS, and the trailing 0 in each name counts the
        /// arguments besides the receiver.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_expiresDate0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSHTTPCookie_isSecure0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_portList0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_domain0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_properties0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_comment0(IntPtr THIS);
        
        /// <summary>
        /// The version is returned as a plain uint, with no NS2Net step or cast on the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern uint NSHTTPCookie_version0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_value0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_name0(IntPtr THIS);
        
        /// <summary>
        /// Class-level entry points take CLASS, the cached class pointer, in place of an instance,
        /// and carry a double underscore in their names.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie__requestHeaderFieldsWithCookies1(IntPtr CLASS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_commentURL0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie__cookieWithProperties1(IntPtr CLASS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_path0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSHTTPCookie_isSessionOnly0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie__cookiesWithResponseHeaderFields_forURL2(IntPtr CLASS, IntPtr p0, IntPtr p1);
        
        /// <summary>
        /// Returns a pointer to the initialised object, which may differ from THIS;
        /// initWithProperties keeps it in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSHTTPCookie_initWithProperties1(IntPtr THIS, IntPtr p0);
        /// <summary>
        /// Wraps a native cookie pointer that already exists, and hands the release flag to the
        /// NSObject base as given.
        /// </summary>
        protected internal NSHTTPCookie(IntPtr raw, bool release) : base(raw, release) {}
        public NSHTTPCookie():base () {}
        /// <summary>
        /// The value returned by initWithProperties is kept here, so this wrapper holds what the
        /// native init returns, or nothing when the properties are incomplete.
        /// </summary>
        public NSHTTPCookie(Apple.Foundation.NSDictionary p0):this (Alloc(typeof(NSHTTPCookie)), true) {
            var obj = this;
            obj.initWithProperties(p0);
        }

        /// <summary>
        /// The native side builds the header dictionary from the array p0. The result is cast to
        /// NSDictionary, which throws InvalidCastException for any other non-null type.
        /// </summary>
        static public Apple.Foundation.NSDictionary RequestHeaderFieldsWithCookies(Apple.Foundation.NSArray p0) {
             return ((Apple.Foundation.NSDictionary)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie__requestHeaderFieldsWithCookies1(NSHTTPCookie_classPtr, NSObject.Net2NS(p0)))));
        }

        /// <summary>
        /// Returns object rather than NSHTTPCookie, so callers must cast the result themselves.
        /// Unlike the dictionary constructor, it allocates no wrapper first and relies only on the
        /// class-level native call.
        /// </summary>
        static public object CookieWithProperties(Apple.Foundation.NSDictionary p0) {
             return NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie__cookieWithProperties1(NSHTTPCookie_classPtr, NSObject.Net2NS(p0)));
        }

        /// <summary>
        /// The header fields and the URL are converted in that order, and the native array that
        /// comes back is cast to NSArray.
        /// </summary>
        static public Apple.Foundation.NSArray CookiesWithResponseHeaderFields_forURL(Apple.Foundation.NSDictionary p0, Apple.Foundation.NSURL p1) {
             return ((Apple.Foundation.NSArray)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie__cookiesWithResponseHeaderFields_forURL2(NSHTTPCookie_classPtr, NSObject.Net2NS(p0), NSObject.Net2NS(p1)))));
        }

        /// <summary>
        /// Returns whatever Init gives back for the native pointer, typed as object. The
        /// constructor does not use this return value itself.
        /// </summary>
        public object initWithProperties(Apple.Foundation.NSDictionary p0) {
            
            NSHTTPCookie __this = this;
            return Init(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_initWithProperties1(__this.Raw, NSObject.Net2NS(p0)));
            
        }
        
        
        /// <summary>
        /// Looks up the class by name on the first read. Because zero marks "not yet loaded", a
        /// lookup that returns zero is repeated on every later read.
        /// </summary>
        protected internal static IntPtr NSHTTPCookie_classPtr {
            get {
                if( _NSHTTPCookie_classPtr == IntPtr.Zero ) {
                    _NSHTTPCookie_classPtr = Apple.Foundation.Class.Get("NSHTTPCookie");
                }
                return _NSHTTPCookie_classPtr;
            }
        }

        /// <summary>
        /// The property is static and backed by the glue library, so each get or set is a native
        /// call and no copy of the flag is kept in managed code.
        /// </summary>
        public static bool _Verbose { 
            get {
                return IsNSHTTPCookieVerbose();
            }
            set {
                SetNSHTTPCookieVerbose(value);
            }
        }

        /// <summary>
        /// Object-valued properties follow the same steps on every get: call native code with Raw,
        /// wrap the result with NS2Net, then cast. Nothing is cached on the managed side.
        /// </summary>
        public Apple.Foundation.NSDate expiresDate {
            get { 
                NSHTTPCookie __this = this;
                return ((Apple.Foundation.NSDate)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_expiresDate0(__this.Raw))));
            }
        }

        /// <summary>
        /// The flag passes straight through from native code without an NS2Net step.
        /// </summary>
        public bool isSecure {
            get { 
                NSHTTPCookie __this = this;
                return Apple.Foundation.NSHTTPCookie.NSHTTPCookie_isSecure0(__this.Raw);
            }
        }

        /// <summary>
        /// A null result stays null through the NSArray cast, and the elements of the array are
        /// decided entirely by native code.
        /// </summary>
        public Apple.Foundation.NSArray portList {
            get { 
                NSHTTPCookie __this = this;
                return ((Apple.Foundation.NSArray)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_portList0(__this.Raw))));
            }
        }

        public string domain {
            get { 
                NSHTTPCookie __this = this;
                return ((string)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_domain0(__this.Raw))));
            }
        }

        /// <summary>
        /// Returns the cookie's properties as an NSDictionary, the same type that the dictionary
        /// constructor and CookieWithProperties accept.
        /// </summary>
        public Apple.Foundation.NSDictionary properties {
            get { 
                NSHTTPCookie __this = this;
                return ((Apple.Foundation.NSDictionary)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_properties0(__this.Raw))));
            }
        }

        public string comment {
            get { 
                NSHTTPCookie __this = this;
                return ((string)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_comment0(__this.Raw))));
            }
        }

        public uint version {
            get { 
                NSHTTPCookie __this = this;
                return Apple.Foundation.NSHTTPCookie.NSHTTPCookie_version0(__this.Raw);
            }
        }

        /// <summary>
        /// Inside this class, the name value refers to this property, because the contextual
        /// keyword value only applies within set accessors.
        /// </summary>
        public string value {
            get { 
                NSHTTPCookie __this = this;
                return ((string)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_value0(__this.Raw))));
            }
        }

        public string name {
            get { 
                NSHTTPCookie __this = this;
                return ((string)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_name0(__this.Raw))));
            }
        }

        /// <summary>
        /// The result is cast to NSURL, so a null result stays null and any other non-null type
        /// makes the cast throw.
        /// </summary>
        public Apple.Foundation.NSURL commentURL {
            get { 
                NSHTTPCookie __this = this;
                return ((Apple.Foundation.NSURL)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_commentURL0(__this.Raw))));
            }
        }

        public string path {
            get { 
                NSHTTPCookie __this = this;
                return ((string)(NSObject.NS2Net(Apple.Foundation.NSHTTPCookie.NSHTTPCookie_path0(__this.Raw))));
            }
        }

        /// <summary>
        /// Like isSecure, this flag is returned directly from native code with no conversion.
        /// </summary>
        public bool isSessionOnly {
            get { 
                NSHTTPCookie __this = this;
                return Apple.Foundation.NSHTTPCookie.NSHTTPCookie_isSessionOnly0(__this.Raw);
            }
        }

    }
}
