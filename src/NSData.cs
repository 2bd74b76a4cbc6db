/*
 * Wraps a native immutable byte buffer. A class-level factory builds a buffer from a managed
 * array, while length and getBytes_length read its size and contents back out. isEqualToData
 * compares two buffers in native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native byte buffer.</summary>
    public partial class NSData : NSObject {
        protected internal static nint _NSData_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSDataVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSDataVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSData__dataWithBytes_length2(nint CLASS, byte[] p0, uint p1);
        [DllImport("FoundationGlue")] protected internal static extern uint NSData_length0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern void NSData_getBytes_length2(nint THIS, byte[] p0, uint p1);
        [DllImport("FoundationGlue")] protected internal static extern bool NSData_isEqualToData1(nint THIS, nint p0);

        protected internal NSData(nint raw, bool release) : base(raw, release) { }
        public NSData() { }

        protected internal static nint NSData_classPtr {
            get {
                if (_NSData_classPtr == IntPtr.Zero)
                    _NSData_classPtr = Class.Get("NSData");
                return _NSData_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSDataVerbose(); }
            set { SetNSDataVerbose(value); }
        }

        /// <summary>
        /// p0 is a blittable byte array, so the marshaler passes a pointer to its elements, and p1
        /// should not exceed p0.Length. Example: DataWithBytes_length(new byte[4], 4) builds a
        /// four-byte buffer.
        /// </summary>
        public static NSData DataWithBytes_length(byte[] p0, uint p1) {
            return (NSData)NS2Net(NSData__dataWithBytes_length2(NSData_classPtr, p0, p1));
        }
        public uint length {
            get { return NSData_length0(Raw); }
        }
        /// <summary>Copies the first p1 bytes into p0.</summary>
        public void getBytes_length(byte[] p0, uint p1) {
            // The marshaler pins p0 and hands its address to native code, which writes into it
            // directly. p0 must hold at least p1 bytes, so new byte[data.length] with p1 =
            // data.length reads the whole buffer.
            NSData_getBytes_length2(Raw, p0, p1);
        }
        public bool isEqualToData(NSData p0) {
            return NSData_isEqualToData1(Raw, Net2NS(p0));
        }
    }
}
