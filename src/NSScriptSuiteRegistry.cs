/*
 * Wraps the native NSScriptSuiteRegistry, which relates suite names, Apple event codes, bundles,
 * and class and command descriptions. Lookup methods take a suite name or uint codes and turn the
 * native result into a wrapped object through NS2Net and a cast. Registration and loading methods
 * pass objects converted with Net2NS and return nothing, and suiteNames lists the known suites.
 * The shared registry is read and replaced through a static property whose getter and setter both
 * address the class handle, which is found by name on first use and kept in a static field.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    
    public class NSScriptSuiteRegistry : NSObject {
        [DllImport ("FoundationGlue")]
        protected static extern bool IsNSScriptSuiteRegistryVerbose();

        [DllImport ("FoundationGlue")]
        protected static extern void SetNSScriptSuiteRegistryVerbose(bool verbose);

        /// <summary>
        /// Stays IntPtr.Zero until NSScriptSuiteRegistry_classPtr first resolves the class handle.
        /// </summary>
        protected internal static IntPtr _NSScriptSuiteRegistry_classPtr;

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry_bundleForSuite1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry_commandDescriptionsInSuite1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry_suiteNames0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptSuiteRegistry__setSharedScriptSuiteRegistry1 (IntPtr CLASS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptSuiteRegistry_loadSuitesFromBundle1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry_suiteForAppleEventCode1 (IntPtr THIS, uint p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry_classDescriptionWithAppleEventCode1 (IntPtr THIS, uint p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry_aeteResource1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptSuiteRegistry_registerCommandDescription1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptSuiteRegistry_loadSuiteWithDictionary_fromBundle2 (IntPtr THIS, IntPtr p0, IntPtr p1);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry__sharedScriptSuiteRegistry0 (IntPtr CLASS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry_classDescriptionsInSuite1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static uint NSScriptSuiteRegistry_appleEventCodeForSuite1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptSuiteRegistry_registerClassDescription1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptSuiteRegistry_commandDescriptionWithAppleEventClass_andAppleEventCode2 (IntPtr THIS, uint p0, uint p1);

        protected internal NSScriptSuiteRegistry (IntPtr raw, bool release) : base (raw, release) { }
        public NSScriptSuiteRegistry () {}
        
        /// <summary>
        /// Takes a suite name and returns a wrapped NSBundle; the cast throws InvalidCastException
        /// if NS2Net returns another type.
        /// </summary>
        public NSBundle bundleForSuite (string p0) {
            var t = this;
            return (NSBundle)NSObject.NS2Net (NSScriptSuiteRegistry_bundleForSuite1 (t.Raw, NSObject.Net2NS (p0)));
        }
        
        /// <summary>
        /// The native result is cast to NSDictionary; classDescriptionsInSuite below follows the
        /// same path.
        /// </summary>
        public NSDictionary commandDescriptionsInSuite (string p0) {
            var t = this;
            return (NSDictionary)NSObject.NS2Net (NSScriptSuiteRegistry_commandDescriptionsInSuite1 (t.Raw, NSObject.Net2NS (p0)));
        }

        /// <summary>
        /// The loading happens entirely in native code, and this wrapper keeps no managed record of
        /// which suites were loaded.
        /// </summary>
        public void loadSuitesFromBundle (NSBundle p0) {
            var t = this;
            NSScriptSuiteRegistry_loadSuitesFromBundle1 (t.Raw, NSObject.Net2NS (p0));
        }

        /// <summary>
        /// The uint code goes to native code as is, with no Net2NS step; only the returned suite
        /// name is converted.
        /// </summary>
        public string suiteForAppleEventCode (uint p0) {
            var t = this;
            return (string)NSObject.NS2Net (NSScriptSuiteRegistry_suiteForAppleEventCode1 (t.Raw, p0));
        }
        
        /// <summary>
        /// The code is passed unconverted and the result is cast to NSScriptClassDescription, so a
        /// lookup that yields another type throws InvalidCastException.
        /// </summary>
        public NSScriptClassDescription classDescriptionWithAppleEventCode (uint p0) {
            var t = this;
            return (NSScriptClassDescription)NSObject.NS2Net (NSScriptSuiteRegistry_classDescriptionWithAppleEventCode1 (t.Raw, p0));
        }
        
        /// <summary>
        /// The suite name is converted in and the native result is cast to NSData on the way out.
        /// </summary>
        public NSData aeteResource (string p0) {
            var t = this;
            return (NSData)NSObject.NS2Net (NSScriptSuiteRegistry_aeteResource1 (t.Raw, NSObject.Net2NS (p0)));
        }

        /// <summary>
        /// Any registration state lives in the native registry; the wrapper only converts the
        /// description and returns nothing.
        /// </summary>
        public void registerCommandDescription (NSScriptCommandDescription p0) {
            var t = this;
            NSScriptSuiteRegistry_registerCommandDescription1 (t.Raw, NSObject.Net2NS (p0));
        }
        
        /// <summary>
        /// Both the dictionary and the bundle go through Net2NS, in the order the native function
        /// takes them: dictionary first, then bundle.
        /// </summary>
        public void loadSuiteWithDictionary_fromBundle (NSDictionary p0, NSBundle p1) {
            var t = this;
            NSScriptSuiteRegistry_loadSuiteWithDictionary_fromBundle2 (t.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));
        }

        public NSDictionary classDescriptionsInSuite (string p0) {
            var t = this;
            return (NSDictionary)NSObject.NS2Net (NSScriptSuiteRegistry_classDescriptionsInSuite1 (t.Raw, NSObject.Net2NS (p0)));
        }
        
        /// <summary>
        /// This is the reverse direction of suiteForAppleEventCode: a name goes in and a raw uint
        /// code comes out.
        /// </summary>
        public uint appleEventCodeForSuite (string p0) {
            var t = this;
            return NSScriptSuiteRegistry_appleEventCodeForSuite1 (t.Raw, NSObject.Net2NS (p0));
        }
        
        public void registerClassDescription (NSScriptClassDescription p0) {
            var t = this;
            NSScriptSuiteRegistry_registerClassDescription1 (t.Raw, NSObject.Net2NS (p0));
        }
        
        /// <summary>
        /// Both codes are passed unconverted, with p0 as the event class code and p1 as the event
        /// code, in that order.
        /// </summary>
        public NSScriptCommandDescription commandDescriptionWithAppleEventClass_andAppleEventCode (uint p0, uint p1) {
            var t = this;
            return (NSScriptCommandDescription)NSObject.NS2Net (NSScriptSuiteRegistry_commandDescriptionWithAppleEventClass_andAppleEventCode2 (t.Raw, p0, p1));
        }

        protected internal static IntPtr NSScriptSuiteRegistry_classPtr  {
            get {
                // Lazy, unsynchronized caching: the first read that gets a non-zero handle from
                // Class.Get stores it for all later reads.
                if (_NSScriptSuiteRegistry_classPtr == IntPtr.Zero) _NSScriptSuiteRegistry_classPtr = Class.Get ("NSScriptSuiteRegistry");
                return _NSScriptSuiteRegistry_classPtr;
            }
        }
        /// <summary>
        /// The flag lives only behind the native getter and setter; this property forwards to them
        /// without keeping a copy.
        /// </summary>
        public static bool _Verbose  {
            get {
                return IsNSScriptSuiteRegistryVerbose();
            }
            set {
                SetNSScriptSuiteRegistryVerbose(value);
            }
        }
        
        /// <summary>
        /// Each read asks native code again and wraps the result as NSArray.
        /// </summary>
        public NSArray suiteNames {
            get {
                var t = this;
                return (NSArray)NSObject.NS2Net (NSScriptSuiteRegistry_suiteNames0 (t.Raw));
            }
        }
        
        /// <summary>
        /// The getter and the setter both call class-level native functions through the cached
        /// class handle rather than through an instance.
        /// </summary>
        public static NSScriptSuiteRegistry SharedScriptSuiteRegistry  {
            get {
                return (NSScriptSuiteRegistry)NSObject.NS2Net (NSScriptSuiteRegistry__sharedScriptSuiteRegistry0 (NSScriptSuiteRegistry_classPtr));
            }
            set {
                // The new registry is converted with Net2NS before it is passed to native code.
                NSScriptSuiteRegistry__setSharedScriptSuiteRegistry1 (NSScriptSuiteRegistry_classPtr, NSObject.Net2NS (value));
            }
        }
    }
}
