/*
 * Exposes the native NSScriptCommandDescription to managed code, forwarding each method and
 * property to a FoundationGlue entry point with the instance handle Raw as the first argument.
 * Strings and objects cross the boundary through Net2NS on the way in and through NS2Net plus a
 * cast on the way out, while uint Apple event codes come back unconverted. The two initializing
 * constructors first allocate through Alloc and the protected (raw, release) constructor, then
 * call an init wrapper, so the allocation must come before the init. The class handle is looked up
 * by name on first use and cached in a static field.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    
    /// <summary>
    /// Wrapper over the native NSScriptCommandDescription; the constructors allocate the native
    /// object and run one init method on it, keeping what the init returns.
    /// </summary>
    public class NSScriptCommandDescription : NSObject, INSCoding {
        [DllImport ("FoundationGlue")]
        protected static extern bool IsNSScriptCommandDescriptionVerbose();

        [DllImport ("FoundationGlue")]
        protected static extern void SetNSScriptCommandDescriptionVerbose(bool verbose);

        /// <summary>
        /// Holds zero until NSScriptCommandDescription_classPtr first resolves and stores the class
        /// handle.
        /// </summary>
        protected internal static IntPtr _NSScriptCommandDescription_classPtr;

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_createCommandInstanceWithZone1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static uint NSScriptCommandDescription_appleEventCodeForReturnType0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static bool NSScriptCommandDescription_isOptionalArgumentWithName1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_commandClassName0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_suiteName0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static uint NSScriptCommandDescription_appleEventCode0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_initWithCoder1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static uint NSScriptCommandDescription_appleEventCodeForArgumentWithName1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_returnType0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_argumentNames0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_createCommandInstance0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_initWithSuiteName_commandName_dictionary3 (IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_typeForArgumentWithName1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static uint NSScriptCommandDescription_appleEventClassCode0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCommandDescription_commandName0 (IntPtr THIS);

        /// <summary>
        /// Adopts an existing native handle; both values go straight to the NSObject base
        /// constructor, and the init-calling constructors below pass true for release.
        /// </summary>
        protected internal NSScriptCommandDescription (IntPtr raw, bool release) : base (raw, release) { }
        /// <summary>
        /// Runs no Alloc and no init call, unlike the two constructors that follow.
        /// </summary>
        public NSScriptCommandDescription () {}
        /// <summary>
        /// The instance keeps the handle that initWithCoder returns.
        /// </summary>
        public NSScriptCommandDescription (NSCoder p0) : this(Alloc(typeof(NSScriptCommandDescription)), true) { initWithCoder (p0); }
        /// <summary>
        /// As with the coder constructor, this instance keeps the handle the init call returns.
        /// </summary>
        public NSScriptCommandDescription (string p0, string p1, NSDictionary p2) : this(Alloc(typeof(NSScriptCommandDescription)), true) { var t = this; t.initWithSuiteName_commandName_dictionary (p0, p1, p2); }
        
        /// <summary>
        /// The zone is converted with Net2NS like any other object; the result is cast to
        /// NSScriptCommand, so a different type coming back from NS2Net throws
        /// InvalidCastException.
        /// </summary>
        public NSScriptCommand createCommandInstanceWithZone (NSZone p0) {
            var t = this;
            return (NSScriptCommand)NSObject.NS2Net (NSScriptCommandDescription_createCommandInstanceWithZone1 (t.Raw, NSObject.Net2NS (p0)));
        }
        
        /// <summary>
        /// The native bool is returned directly, with no NS2Net step.
        /// </summary>
        public bool isOptionalArgumentWithName (string p0) {
            var t = this;
            return NSScriptCommandDescription_isOptionalArgumentWithName1 (t.Raw, NSObject.Net2NS (p0));
        }
        
        /// <summary>
        /// Init is given the handle that the native initWithCoder returns, not the allocated one,
        /// because an Objective-C init may return a different object; the coder constructor
        /// discards this method's return value.
        /// </summary>
        public object initWithCoder (NSCoder p0) {
            var t = this;
            return Init(NSScriptCommandDescription_initWithCoder1 (t.Raw, NSObject.Net2NS (p0)));
        }

        /// <summary>
        /// The Apple event code comes back as a raw uint with no conversion, the same as the other
        /// code getters in this class.
        /// </summary>
        public uint appleEventCodeForArgumentWithName (string p0) {
            var t = this;
            return NSScriptCommandDescription_appleEventCodeForArgumentWithName1 (t.Raw, NSObject.Net2NS (p0));
        }

        public object initWithSuiteName_commandName_dictionary (string p0, string p1, NSDictionary p2) {
            var t = this;
            // Keeps whatever the native init yields; returns this, or null when the init gave nil.
            return Init(NSScriptCommandDescription_initWithSuiteName_commandName_dictionary3 (t.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1), NSObject.Net2NS (p2)));
        }
        
        /// <summary>
        /// The argument type is read as a string by casting the NS2Net result; a null reference
        /// stays null through the cast.
        /// </summary>
        public string typeForArgumentWithName (string p0) {
            var t = this;
            return (string)NSObject.NS2Net (NSScriptCommandDescription_typeForArgumentWithName1 (t.Raw, NSObject.Net2NS (p0)));
        }
        
        protected internal static IntPtr NSScriptCommandDescription_classPtr  {
            get {
                // Resolved once by name; while Class.Get keeps returning IntPtr.Zero, every read
                // repeats the lookup.
                if (_NSScriptCommandDescription_classPtr == IntPtr.Zero) _NSScriptCommandDescription_classPtr = Class.Get ("NSScriptCommandDescription");
                return _NSScriptCommandDescription_classPtr;
            }
        }
        /// <summary>
        /// This static flag is read and written only through native calls; nothing is stored on the
        /// managed side.
        /// </summary>
        public static bool _Verbose  {
            get {
                return IsNSScriptCommandDescriptionVerbose();
            }
            set {
                SetNSScriptCommandDescriptionVerbose(value);
            }
        }
        
        /// <summary>
        /// Like appleEventCode and appleEventClassCode below, this passes the native uint through
        /// unchanged.
        /// </summary>
        public uint appleEventCodeForReturnType {
            get {
                var t = this;
                return NSScriptCommandDescription_appleEventCodeForReturnType0 (t.Raw);
            }
        }
        /// <summary>
        /// Goes through NS2Net and then a cast to string, the same path that suiteName, returnType
        /// and commandName use.
        /// </summary>
        public string commandClassName {
            get {
                var t = this;
                return (string)NSObject.NS2Net (NSScriptCommandDescription_commandClassName0 (t.Raw));
            }
        }
        public string suiteName {
            get {
                var t = this;
                return (string)NSObject.NS2Net (NSScriptCommandDescription_suiteName0 (t.Raw));
            }
        }
        public uint appleEventCode {
            get {
                var t = this;
                return NSScriptCommandDescription_appleEventCode0 (t.Raw);
            }
        }
        public string returnType {
            get {
                var t = this;
                return (string)NSObject.NS2Net (NSScriptCommandDescription_returnType0 (t.Raw));
            }
        }
        /// <summary>
        /// The names come back wrapped as NSArray rather than as a managed collection.
        /// </summary>
        public NSArray argumentNames {
            get {
                var t = this;
                return (NSArray)NSObject.NS2Net (NSScriptCommandDescription_argumentNames0 (t.Raw));
            }
        }
        /// <summary>
        /// Although this is a property, each read makes a fresh native call and nothing is cached,
        /// so repeated reads are not guaranteed to return the same object.
        /// </summary>
        public NSScriptCommand createCommandInstance {
            get {
                var t = this;
                return (NSScriptCommand)NSObject.NS2Net (NSScriptCommandDescription_createCommandInstance0 (t.Raw));
            }
        }
        public uint appleEventClassCode {
            get {
                var t = this;
                return NSScriptCommandDescription_appleEventClassCode0 (t.Raw);
            }
        }
        /// <summary>
        /// Converted like the other string getters; the cast throws InvalidCastException if NS2Net
        /// returns a non-string object.
        /// </summary>
        public string commandName {
            get {
                var t = this;
                return (string)NSObject.NS2Net (NSScriptCommandDescription_commandName0 (t.Raw));
            }
        }
    }
}
