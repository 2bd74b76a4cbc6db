/*
 * Wraps the native NSScriptExecutionContext, exposing three object slots as read-write properties:
 * the top-level object, the range container object and the object being tested. Each getter
 * converts the native handle with NS2Net, and each setter converts the assigned value with Net2NS
 * before calling its FoundationGlue setter, so the slots are typed only as object. The shared
 * context is reached through a static property that passes the class handle, resolved lazily by
 * name and cached in a static field, to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    
    public class NSScriptExecutionContext : NSObject {
        [DllImport ("FoundationGlue")]
        protected static extern bool IsNSScriptExecutionContextVerbose();

        [DllImport ("FoundationGlue")]
        protected static extern void SetNSScriptExecutionContextVerbose(bool verbose);

        /// <summary>
        /// Cache for the class handle; it stays zero until NSScriptExecutionContext_classPtr first
        /// succeeds.
        /// </summary>
        protected internal static IntPtr _NSScriptExecutionContext_classPtr;

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptExecutionContext_setRangeContainerObject1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptExecutionContext_setTopLevelObject1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptExecutionContext_topLevelObject0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptExecutionContext_objectBeingTested0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptExecutionContext_rangeContainerObject0 (IntPtr THIS);

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSScriptExecutionContext_setObjectBeingTested1 (IntPtr THIS, IntPtr p0);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSScriptExecutionContext__sharedScriptExecutionContext0 (IntPtr CLASS);

        /// <summary>
        /// Wraps an existing native handle and passes release through unchanged to the NSObject
        /// base.
        /// </summary>
        protected internal NSScriptExecutionContext (IntPtr raw, bool release) : base (raw, release) { }
        public NSScriptExecutionContext () {}
        
        protected internal static IntPtr NSScriptExecutionContext_classPtr  {
            get {
                if (_NSScriptExecutionContext_classPtr == IntPtr.Zero) _NSScriptExecutionContext_classPtr = Class.Get ("NSScriptExecutionContext");
                return _NSScriptExecutionContext_classPtr;
            }
        }
        public static bool _Verbose  {
            get {
                return IsNSScriptExecutionContextVerbose();
            }
            set {
                SetNSScriptExecutionContextVerbose(value);
            }
        }
        
        /// <summary>
        /// The getter returns the NS2Net result as plain object with no cast, so callers cast it
        /// themselves; the setter hands any assigned value to Net2NS.
        /// </summary>
        public object rangeContainerObject {
            get {
                var t = this;
                return NSObject.NS2Net (NSScriptExecutionContext_rangeContainerObject0 (t.Raw));
            }
            set {
                var t = this;
                NSScriptExecutionContext_setRangeContainerObject1 (t.Raw, NSObject.Net2NS (value));
            }
        }
        /// <summary>
        /// Same get and set path as rangeContainerObject, but backed by the native topLevelObject
        /// accessors.
        /// </summary>
        public object topLevelObject {
            get {
                var t = this;
                return NSObject.NS2Net (NSScriptExecutionContext_topLevelObject0 (t.Raw));
            }
            set {
                var t = this;
                NSScriptExecutionContext_setTopLevelObject1 (t.Raw, NSObject.Net2NS (value));
            }
        }
        /// <summary>
        /// Same pattern again: reading goes through NS2Net and writing through Net2NS to the native
        /// setter.
        /// </summary>
        public object objectBeingTested {
            get {
                var t = this;
                return NSObject.NS2Net (NSScriptExecutionContext_objectBeingTested0 (t.Raw));
            }
            set {
                var t = this;
                NSScriptExecutionContext_setObjectBeingTested1 (t.Raw, NSObject.Net2NS (value));
            }
        }
        
        /// <summary>
        /// Calls the class-level native function with the cached class handle and casts the result;
        /// an object of the wrong type throws InvalidCastException.
        /// </summary>
        public static NSScriptExecutionContext SharedScriptExecutionContext  {
            get {
                return (NSScriptExecutionContext)NSObject.NS2Net (NSScriptExecutionContext__sharedScriptExecutionContext0 (NSScriptExecutionContext_classPtr));
            }
        }
    }
}
