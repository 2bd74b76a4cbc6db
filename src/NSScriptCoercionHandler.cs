/*
 * Wraps the native NSScriptCoercionHandler class for managed code. Each method converts its
 * managed arguments with Net2NS, calls a matching entry point in the FoundationGlue native library
 * with the instance handle Raw, and converts any returned handle back with NS2Net. The shared
 * handler is reached through a static property that calls native code with the class handle. That
 * handle is resolved by name on first use and cached in a static field, while the verbosity flag
 * is read and written only through native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    
    public class NSScriptCoercionHandler : NSObject {
        [DllImport ("FoundationGlue")]
        protected static extern bool IsNSScriptCoercionHandlerVerbose();

        [DllImport ("FoundationGlue")]
        protected static extern void SetNSScriptCoercionHandlerVerbose(bool verbose);

        /// <summary>
        /// Cache for the native class handle; it stays IntPtr.Zero until
        /// NSScriptCoercionHandler_classPtr is first read.
        /// </summary>
        protected internal static IntPtr _NSScriptCoercionHandler_classPtr;

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCoercionHandler_coerceValue_toClass2 (IntPtr THIS, IntPtr p0, IntPtr p1);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptCoercionHandler__sharedCoercionHandler0 (IntPtr CLASS);

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptCoercionHandler_registerCoercer_selector_toConvertFromClass_toClass4 (IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

        protected internal NSScriptCoercionHandler (IntPtr raw, bool release) : base (raw, release) { }
        public NSScriptCoercionHandler () {}
        
        public object coerceValue_toClass (object p0, Class p1) {
            var t = this;
            return NSObject.NS2Net (NSScriptCoercionHandler_coerceValue_toClass2 (t.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1)));
        }
        
        /// <summary>
        /// Unlike the other three arguments, the selector name p1 is converted with
        /// NSString.NSSelector instead of Net2NS before it is passed to native code.
        /// </summary>
        public void registerCoercer_selector_toConvertFromClass_toClass (object p0, string p1, Class p2, Class p3) {
            var t = this;
            NSScriptCoercionHandler_registerCoercer_selector_toConvertFromClass_toClass4 (t.Raw, NSObject.Net2NS (p0), NSString.NSSelector (p1), NSObject.Net2NS (p2), NSObject.Net2NS (p3));
        }
        
        protected internal static IntPtr NSScriptCoercionHandler_classPtr  {
            get {
                // Lazy lookup: if Class.Get returns IntPtr.Zero the field stays zero, and the next
                // read repeats the lookup.
                if (_NSScriptCoercionHandler_classPtr == IntPtr.Zero) _NSScriptCoercionHandler_classPtr = Class.Get ("NSScriptCoercionHandler");
                return _NSScriptCoercionHandler_classPtr;
            }
        }
        public static bool _Verbose  {
            get {
                return IsNSScriptCoercionHandlerVerbose();
            }
            set {
                SetNSScriptCoercionHandlerVerbose(value);
            }
        }
        
        public static NSScriptCoercionHandler SharedCoercionHandler  {
            get {
                // The native call receives the class handle, not an instance handle, as its
                // receiver; the cast throws InvalidCastException if NS2Net yields an object of
                // another type.
                return (NSScriptCoercionHandler)NSObject.NS2Net (NSScriptCoercionHandler__sharedCoercionHandler0 (NSScriptCoercionHandler_classPtr));
            }
        }
    }
}
