/*
 * Wraps a native key-value dictionary. Two class-level factories build one from parallel arrays or
 * from a single pair, objectForKey and count read it, and isEqualToDictionary compares two
 * dictionaries in native code. Every managed argument goes through Net2NS and every returned
 * object through NS2Net.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native dictionary.</summary>
    public partial class NSDictionary : NSObject {
        protected internal static nint _NSDictionary_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSDictionaryVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSDictionaryVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSDictionary__dictionaryWithObjects_forKeys2(nint CLASS, nint p0, nint p1);
        [DllImport("FoundationGlue")] protected internal static extern nint NSDictionary__dictionaryWithObject_forKey2(nint CLASS, nint p0, nint p1);
        [DllImport("FoundationGlue")] protected internal static extern nint NSDictionary_objectForKey1(nint THIS, nint p0);
        [DllImport("FoundationGlue")] protected internal static extern uint NSDictionary_count0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern bool NSDictionary_isEqualToDictionary1(nint THIS, nint p0);

        protected internal NSDictionary(nint raw, bool release) : base(raw, release) { }
        public NSDictionary() { }

        protected internal static nint NSDictionary_classPtr {
            get {
                if (_NSDictionary_classPtr == IntPtr.Zero)
                    _NSDictionary_classPtr = Class.Get("NSDictionary");
                return _NSDictionary_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSDictionaryVerbose(); }
            set { SetNSDictionaryVerbose(value); }
        }

        /// <summary>
        /// Objects come first and keys second: element i of p0 is stored under element i of p1, so
        /// the two arrays are parallel.
        /// </summary>
        public static NSDictionary DictionaryWithObjects_forKeys(NSArray p0, NSArray p1) {
            return (NSDictionary)NS2Net(NSDictionary__dictionaryWithObjects_forKeys2(NSDictionary_classPtr, Net2NS(p0), Net2NS(p1)));
        }
        /// <summary>
        /// Same order as above: p0 is the value and p1 its key, so DictionaryWithObject_forKey(v,
        /// k) maps k to v.
        /// </summary>
        public static NSDictionary DictionaryWithObject_forKey(object p0, object p1) {
            return (NSDictionary)NS2Net(NSDictionary__dictionaryWithObject_forKey2(NSDictionary_classPtr, Net2NS(p0), Net2NS(p1)));
        }
        public object objectForKey(object p0) {
            // Returns object because the stored value can be of any wrapped type, so callers cast
            // the result themselves.
            return NS2Net(NSDictionary_objectForKey1(Raw, Net2NS(p0)));
        }
        public uint count {
            // The count is read from native code on every access rather than cached, so it tracks
            // later changes made through the mutable subclass.
            get { return NSDictionary_count0(Raw); }
        }
        public bool isEqualToDictionary(NSDictionary p0) {
            return NSDictionary_isEqualToDictionary1(Raw, Net2NS(p0));
        }
    }
}
