/*
 * Extends the NSDictionary wrapper with setObject_forKey, so lookups, count and equality come from
 * the base class and only insertion is added here.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native mutable dictionary.</summary>
    public partial class NSMutableDictionary : NSDictionary {
        protected internal static nint _NSMutableDictionary_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSMutableDictionaryVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSMutableDictionaryVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern void NSMutableDictionary_setObject_forKey2(nint THIS, nint p0, nint p1);

        /// <summary>
        /// Passes both arguments to the NSDictionary constructor unchanged.
        /// </summary>
        protected internal NSMutableDictionary(nint raw, bool release) : base(raw, release) { }
        public NSMutableDictionary() { }

        protected internal static nint NSMutableDictionary_classPtr {
            get {
                if (_NSMutableDictionary_classPtr == IntPtr.Zero)
                    _NSMutableDictionary_classPtr = Class.Get("NSMutableDictionary");
                return _NSMutableDictionary_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSMutableDictionaryVerbose(); }
            set { SetNSMutableDictionaryVerbose(value); }
        }

        public void setObject_forKey(object p0, object p1) {
            // Takes the value first and the key second, matching the immutable factories. Storing
            // under an existing key replaces the earlier value, and count grows only when the key
            // is new.
            NSMutableDictionary_setObject_forKey2(Raw, Net2NS(p0), Net2NS(p1));
        }
    }
}
