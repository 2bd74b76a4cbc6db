/*
 * Exposes two class-level property-list serialization calls of the native NSSerializer, both
 * invoked on the lazily cached class handle rather than on an instance. One returns its output as
 * NSData, and the other writes into an NSMutableData that the caller supplies.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    
    public class NSSerializer : NSObject {
        [DllImport ("FoundationGlue")]
        protected static extern bool IsNSSerializerVerbose();

        [DllImport ("FoundationGlue")]
        protected static extern void SetNSSerializerVerbose(bool verbose);

        protected internal static IntPtr _NSSerializer_classPtr;

        [DllImport ("FoundationGlue")]
        protected internal extern static void NSSerializer__serializePropertyList_intoData2 (IntPtr CLASS, IntPtr p0, IntPtr p1);

        [DllImport ("FoundationGlue")]
        protected internal extern static IntPtr NSSerializer__serializePropertyList1 (IntPtr CLASS, IntPtr p0);

        protected internal NSSerializer (IntPtr raw, bool release) : base (raw, release) { }
        public NSSerializer () {}
        
        /// <summary>
        /// Returns nothing, so output shows up only in p1, which the caller has to create before
        /// making this call.
        /// </summary>
        public static void SerializePropertyList_intoData (object p0, NSMutableData p1) {
            NSSerializer__serializePropertyList_intoData2 (NSSerializer_classPtr, NSObject.Net2NS (p0), NSObject.Net2NS (p1));
        }

        /// <summary>
        /// The property list p0 is converted with Net2NS, and the native result is cast to NSData.
        /// </summary>
        public static NSData SerializePropertyList (object p0) {
            return (NSData)NSObject.NS2Net (NSSerializer__serializePropertyList1 (NSSerializer_classPtr, NSObject.Net2NS (p0)));
        }
        
        protected internal static IntPtr NSSerializer_classPtr  {
            get {
                // The class handle is resolved by name once and kept; a zero result from Class.Get
                // leaves the field empty for the next read to retry.
                if (_NSSerializer_classPtr == IntPtr.Zero) _NSSerializer_classPtr = Class.Get ("NSSerializer");
                return _NSSerializer_classPtr;
            }
        }
        public static bool _Verbose  {
            get {
                return IsNSSerializerVerbose();
            }
            set {
                SetNSSerializerVerbose(value);
            }
        }
    }
}
