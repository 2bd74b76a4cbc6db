/*
 * Wraps the native user-defaults object. Each public member converts its .NET arguments to native
 * pointers with NSObject.Net2NS and passes them, with the wrapper's Raw pointer, to a matching
 * function in the FoundationGlue library. Any pointer result is turned back into a .NET object
 * with NSObject.NS2Net and a cast, while ints, floats and bools cross the boundary unconverted.
 * Class-level members pass the class pointer instead of Raw; that pointer is looked up by name on
 * first use and then reused.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    public class NSUserDefaults : NSObject {
        /// <summary>
        /// Wraps an existing native pointer. The string constructor reaches here with a freshly
        /// allocated pointer and true for release, and both values go to NSObject unchanged.
        /// </summary>
        protected internal NSUserDefaults(IntPtr raw, bool release) 
        : base(raw, release) {
        }
        /// <summary>
        /// Runs only NSObject's parameterless constructor; unlike the string constructor, it makes
        /// no alloc or init call of its own.
        /// </summary>
        public NSUserDefaults () {
        }
        /// <summary>
        /// Allocates a native defaults object, then calls initWithUser on it; this wrapper keeps
        /// the object that initWithUser returns.
        /// </summary>
        public NSUserDefaults(string p0) : this(Alloc(typeof(NSUserDefaults)), true) {
            var __obj = this;
            __obj.initWithUser (p0);
        }
        /// <summary>
        /// Verbosity is a flag held inside the native glue library; these two imports read and
        /// write it, and _Verbose exposes them as one property.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected static extern bool IsNSUserDefaultsVerbose ();

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected static extern void SetNSUserDefaultsVerbose (bool verbose);

        /// <summary>
        /// Cache for the native class pointer. IntPtr.Zero means no lookup has succeeded yet.
        /// </summary>
        protected internal static IntPtr _NSUserDefaults_classPtr;

        protected internal static IntPtr NSUserDefaults_classPtr {
            get {
                // Lazy lookup: the first read asks Class.Get for the class by name and stores the
                // result, and later reads return the stored pointer. If the lookup yields zero,
                // this check passes again on the next read and the lookup repeats.
                if (_NSUserDefaults_classPtr == IntPtr.Zero) {
                    _NSUserDefaults_classPtr = Class.Get ("NSUserDefaults");
                }
                return _NSUserDefaults_classPtr;
            }
        }
    
        /// <summary>
        /// No managed field backs this property; every get and set calls the native flag functions,
        /// so the value lives on the native side.
        /// </summary>
        public static bool _Verbose {
            get { return IsNSUserDefaultsVerbose (); }
            set { SetNSUserDefaultsVerbose (value); }
        }

        /// <summary>
        /// Import naming: the trailing digit counts the arguments after THIS or CLASS, and a double
        /// underscore after the class name marks a class-level function that takes the class
        /// pointer instead of an instance pointer. No parameter is a .NET string, so CharSet does
        /// not change how these arguments are marshaled; Net2NS turns strings into native pointers
        /// before the call.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_persistentDomainForName1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_setPersistentDomain_forName2
        (IntPtr THIS, IntPtr p0, IntPtr p1);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_removeObjectForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_arrayForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_volatileDomainNames0
        (IntPtr THIS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern float NSUserDefaults_floatForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_removeVolatileDomainForName1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults__standardUserDefaults0
        (IntPtr CLASS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_setVolatileDomain_forName2
        (IntPtr THIS, IntPtr p0, IntPtr p1);

        /// <summary>
        /// The int value travels by value, ahead of the converted key pointer, in the same order as
        /// the public setter's parameters.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_setInteger_forKey2
        (IntPtr THIS, int p0, IntPtr p1);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_volatileDomainForName1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_initWithUser1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_dictionaryForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_dataForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_addSuiteNamed1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_setBool_forKey2
        (IntPtr THIS, bool p0, IntPtr p1);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_setFloat_forKey2
        (IntPtr THIS, float p0, IntPtr p1);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_registerDefaults1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_stringForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern int NSUserDefaults_integerForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_removeSuiteNamed1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_init0
        (IntPtr THIS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSUserDefaults_objectIsForcedForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_setObject_forKey2
        (IntPtr THIS, IntPtr p0, IntPtr p1);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults_removePersistentDomainForName1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSUserDefaults__resetStandardUserDefaults0
        (IntPtr CLASS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSUserDefaults_objectIsForcedForKey_inDomain2
        (IntPtr THIS, IntPtr p0, IntPtr p1);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_stringArrayForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSUserDefaults_boolForKey1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_dictionaryRepresentation0
        (IntPtr THIS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSUserDefaults_synchronize0
        (IntPtr THIS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_persistentDomainNames0
        (IntPtr THIS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSUserDefaults_objectForKey1
        (IntPtr THIS, IntPtr p0);

        /// <summary>
        /// Pattern for the pointer-returning getters: the key is converted with Net2NS, the native
        /// call returns a pointer, and NS2Net wraps it. The explicit cast throws
        /// InvalidCastException if the wrapped object is not an NSDictionary, while a null from
        /// NS2Net casts to null.
        /// </summary>
        public NSDictionary persistentDomainForName(string p0) {
            var __obj = this;
            return (NSDictionary)NSObject.NS2Net(NSUserDefaults_persistentDomainForName1 (__obj.Raw, NSObject.Net2NS (p0)));

        }

        /// <summary>
        /// The dictionary is the first argument and the domain name the second; both become native
        /// pointers before the call.
        /// </summary>
        public void setPersistentDomain_forName(NSDictionary p0, string p1) {
            var __obj = this;
            NSUserDefaults_setPersistentDomain_forName2 (__obj.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));

        }

        public void removeObjectForKey(string p0) {
            var __obj = this;
            NSUserDefaults_removeObjectForKey1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        public NSArray arrayForKey(string p0) {
            var __obj = this;
            return (NSArray)NSObject.NS2Net(NSUserDefaults_arrayForKey1 (__obj.Raw, NSObject.Net2NS (p0)));

        }

        /// <summary>
        /// The float comes straight back from the native call; NS2Net is not involved for numeric
        /// results.
        /// </summary>
        public float floatForKey(string p0) {
            var __obj = this;
            return NSUserDefaults_floatForKey1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        public void removeVolatileDomainForName(string p0) {
            var __obj = this;
            NSUserDefaults_removeVolatileDomainForName1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        /// <summary>
        /// Class-level getter: it passes NSUserDefaults_classPtr, which performs the class lookup
        /// on first use. Each read makes a fresh native call and converts its result again.
        /// </summary>
        public static NSUserDefaults StandardUserDefaults {
            get {
                return (NSUserDefaults)NSObject.NS2Net(NSUserDefaults__standardUserDefaults0 (NSUserDefaults_classPtr));

            }
        }

        public void setVolatileDomain_forName(NSDictionary p0, string p1) {
            var __obj = this;
            NSUserDefaults_setVolatileDomain_forName2 (__obj.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));

        }

        /// <summary>
        /// The value comes before the key: setInteger_forKey(5, "count") passes 5 as p0 and the
        /// converted "count" as p1.
        /// </summary>
        public void setInteger_forKey(int p0, string p1) {
            var __obj = this;
            NSUserDefaults_setInteger_forKey2 (__obj.Raw, p0, NSObject.Net2NS (p1));

        }

        /// <summary>
        /// Read-only, yet each read calls into native code and converts the returned array again.
        /// </summary>
        public NSArray volatileDomainNames {
            get {
                var __obj = this;
                return (NSArray)NSObject.NS2Net(NSUserDefaults_volatileDomainNames0 (__obj.Raw));

            }
        }

        public NSDictionary volatileDomainForName(string p0) {
            var __obj = this;
            return (NSDictionary)NSObject.NS2Net(NSUserDefaults_volatileDomainForName1 (__obj.Raw, NSObject.Net2NS (p0)));

        }

        /// <summary>
        /// Sends the init message to the pointer this wrapper holds; Raw is replaced by the result,
        /// and this is returned, or null when init failed.
        /// </summary>
        public object initWithUser(string p0) {
            var __obj = this;
            return Init(NSUserDefaults_initWithUser1 (__obj.Raw, NSObject.Net2NS (p0)) );

        }

        public NSDictionary dictionaryForKey(string p0) {
            var __obj = this;
            return (NSDictionary)NSObject.NS2Net(NSUserDefaults_dictionaryForKey1 (__obj.Raw, NSObject.Net2NS (p0)));

        }

        public NSData dataForKey(string p0) {
            var __obj = this;
            return (NSData)NSObject.NS2Net(NSUserDefaults_dataForKey1 (__obj.Raw, NSObject.Net2NS (p0)));

        }

        public void addSuiteNamed(string p0) {
            var __obj = this;
            NSUserDefaults_addSuiteNamed1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        /// <summary>
        /// Same order as the other setters: the bool first, then the key.
        /// </summary>
        public void setBool_forKey(bool p0, string p1) {
            var __obj = this;
            NSUserDefaults_setBool_forKey2 (__obj.Raw, p0, NSObject.Net2NS (p1));

        }

        public void setFloat_forKey(float p0, string p1) {
            var __obj = this;
            NSUserDefaults_setFloat_forKey2 (__obj.Raw, p0, NSObject.Net2NS (p1));

        }

        public void registerDefaults(NSDictionary p0) {
            var __obj = this;
            NSUserDefaults_registerDefaults1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        /// <summary>
        /// The cast requires NS2Net to produce a .NET string, or null, for the stored value; any
        /// other converted type throws InvalidCastException.
        /// </summary>
        public string stringForKey(string p0) {
            var __obj = this;
            return (string)NSObject.NS2Net(NSUserDefaults_stringForKey1 (__obj.Raw, NSObject.Net2NS (p0)));

        }

        /// <summary>
        /// The int is returned directly from the native call without conversion.
        /// </summary>
        public int integerForKey(string p0) {
            var __obj = this;
            return NSUserDefaults_integerForKey1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        public void removeSuiteNamed(string p0) {
            var __obj = this;
            NSUserDefaults_removeSuiteNamed1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        /// <summary>
        /// Sends plain init and converts the returned pointer with NS2Net. Unlike initWithUser, the
        /// result does not pass through Init, so this getter has no step of its own that updates
        /// Raw.
        /// </summary>
        public object init {
            get {
                var __obj = this;
                return NSObject.NS2Net(NSUserDefaults_init0 (__obj.Raw) );

            }
        }

        public bool objectIsForcedForKey(string p0) {
            var __obj = this;
            return NSUserDefaults_objectIsForcedForKey1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        /// <summary>
        /// Accepts any object: Net2NS decides how the value is represented natively, and the key is
        /// converted the same way.
        /// </summary>
        public void setObject_forKey(object p0, string p1) {
            var __obj = this;
            NSUserDefaults_setObject_forKey2 (__obj.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));

        }

        public void removePersistentDomainForName(string p0) {
            var __obj = this;
            NSUserDefaults_removePersistentDomainForName1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        /// <summary>
        /// Static: it passes the class pointer, so no instance is needed. A later read of
        /// StandardUserDefaults makes its own fresh native call.
        /// </summary>
        public static void ResetStandardUserDefaults() {
            NSUserDefaults__resetStandardUserDefaults0 (NSUserDefaults_classPtr);

        }

        /// <summary>
        /// Two strings, both converted: the key first, then the domain name.
        /// </summary>
        public bool objectIsForcedForKey_inDomain(string p0, string p1) {
            var __obj = this;
            return NSUserDefaults_objectIsForcedForKey_inDomain2 (__obj.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));

        }

        /// <summary>
        /// The result stays an NSArray; no conversion of its elements to .NET strings happens here.
        /// </summary>
        public NSArray stringArrayForKey(string p0) {
            var __obj = this;
            return (NSArray)NSObject.NS2Net(NSUserDefaults_stringArrayForKey1 (__obj.Raw, NSObject.Net2NS (p0)));

        }

        public bool boolForKey(string p0) {
            var __obj = this;
            return NSUserDefaults_boolForKey1 (__obj.Raw, NSObject.Net2NS (p0));

        }

        /// <summary>
        /// Each read is a new native call, so two reads can return different snapshots.
        /// </summary>
        public NSDictionary dictionaryRepresentation {
            get {
                var __obj = this;
                return (NSDictionary)NSObject.NS2Net(NSUserDefaults_dictionaryRepresentation0 (__obj.Raw));

            }
        }

        /// <summary>
        /// A getter with a side effect: each read performs the native synchronize call and returns
        /// its bool result, so merely evaluating the property does the work.
        /// </summary>
        public bool synchronize {
            get {
                var __obj = this;
                return NSUserDefaults_synchronize0 (__obj.Raw);

            }
        }

        public NSArray persistentDomainNames {
            get {
                var __obj = this;
                return (NSArray)NSObject.NS2Net(NSUserDefaults_persistentDomainNames0 (__obj.Raw));

            }
        }

        /// <summary>
        /// Returns NS2Net's result untyped, so its runtime type depends on how NS2Net maps the
        /// stored native object.
        /// </summary>
        public object objectForKey(string p0) {
            var __obj = this;
            return NSObject.NS2Net(NSUserDefaults_objectForKey1 (__obj.Raw, NSObject.Net2NS (p0)) );

        }

    }
}
