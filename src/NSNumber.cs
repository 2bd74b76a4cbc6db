/*
 * Wraps a native number. Three class-level factories build numbers from an int, a double or a bool
 * through the class handle, and four getters read the value back as int, long, double or bool.
 * Eleven init methods each initialize an already allocated instance from one C# numeric type and
 * pass the result to Init.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native number; NS2Net keeps numbers as wrappers.</summary>
    public partial class NSNumber : NSValue {
        protected internal static nint _NSNumber_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSNumberVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSNumberVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber__numberWithInt1(nint CLASS, int p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber__numberWithDouble1(nint CLASS, double p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber__numberWithBool1(nint CLASS, bool p0);
        [DllImport("FoundationGlue")] protected internal static extern int NSNumber_intValue0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern long NSNumber_longLongValue0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern double NSNumber_doubleValue0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern bool NSNumber_boolValue0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithFloat1(nint THIS, float p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithChar1(nint THIS, sbyte p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithShort1(nint THIS, short p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithLong1(nint THIS, int p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithDouble1(nint THIS, double p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithUnsignedLongLong1(nint THIS, ulong p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithUnsignedLong1(nint THIS, uint p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithUnsignedShort1(nint THIS, ushort p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithBool1(nint THIS, bool p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithLongLong1(nint THIS, long p0);
        [DllImport("FoundationGlue")] protected internal static extern nint NSNumber_initWithUnsignedChar1(nint THIS, byte p0);

        protected internal NSNumber(nint raw, bool release) : base(raw, release) { }
        public NSNumber() { }

        protected internal static nint NSNumber_classPtr {
            get {
                if (_NSNumber_classPtr == IntPtr.Zero)
                    _NSNumber_classPtr = Class.Get("NSNumber");
                return _NSNumber_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSNumberVerbose(); }
            set { SetNSNumberVerbose(value); }
        }

        public static NSNumber NumberWithInt(int p0) {
            // The factories pass NSNumber_classPtr as the receiver, so no instance is needed. The
            // cast throws InvalidCastException only if NS2Net returns something other than an
            // NSNumber.
            return (NSNumber)NS2Net(NSNumber__numberWithInt1(NSNumber_classPtr, p0));
        }
        public static NSNumber NumberWithDouble(double p0) {
            return (NSNumber)NS2Net(NSNumber__numberWithDouble1(NSNumber_classPtr, p0));
        }
        public static NSNumber NumberWithBool(bool p0) {
            return (NSNumber)NS2Net(NSNumber__numberWithBool1(NSNumber_classPtr, p0));
        }
        public int intValue {
            // Every getter reads from the native object on each access, and no value is cached on
            // the managed side.
            get { return NSNumber_intValue0(Raw); }
        }
        public long longLongValue {
            // longLongValue is the 64-bit getter and maps to C# long, while intValue is 32-bit, so
            // a number above 2147483647 has to be read here.
            get { return NSNumber_longLongValue0(Raw); }
        }
        public double doubleValue {
            get { return NSNumber_doubleValue0(Raw); }
        }
        public bool boolValue {
            get { return NSNumber_boolValue0(Raw); }
        }
        public object initWithFloat(float p0) {
            // float is single precision, so initWithDouble keeps more digits of the same value.
            return Init(NSNumber_initWithFloat1(Raw, p0));
        }
        public object initWithChar(sbyte p0) {
            // The native char is a signed 8-bit value marshaled as sbyte, so the range is -128 to
            // 127; use initWithUnsignedChar for 0 to 255.
            return Init(NSNumber_initWithChar1(Raw, p0));
        }
        public object initWithShort(short p0) {
            return Init(NSNumber_initWithShort1(Raw, p0));
        }
        public object initWithLong(int p0) {
            // The native long here takes a 32-bit C# int. 3000000000 exceeds int.MaxValue
            // (2147483647), so pass it to initWithUnsignedLong, which goes up to 4294967295, or to
            // initWithLongLong.
            return Init(NSNumber_initWithLong1(Raw, p0));
        }
        public object initWithDouble(double p0) {
            return Init(NSNumber_initWithDouble1(Raw, p0));
        }
        public object initWithUnsignedLongLong(ulong p0) {
            // Takes the full unsigned 64-bit range as ulong, and it is the only init here that
            // holds values above long.MaxValue.
            return Init(NSNumber_initWithUnsignedLongLong1(Raw, p0));
        }
        public object initWithUnsignedLong(uint p0) {
            return Init(NSNumber_initWithUnsignedLong1(Raw, p0));
        }
        public object initWithUnsignedShort(ushort p0) {
            // ushort covers 0 to 65535, the unsigned counterpart of the -32768 to 32767 that
            // initWithShort accepts.
            return Init(NSNumber_initWithUnsignedShort1(Raw, p0));
        }
        public object initWithBool(bool p0) {
            return Init(NSNumber_initWithBool1(Raw, p0));
        }
        public object initWithLongLong(long p0) {
            // long here is 64-bit, so this is the init for signed values outside the 32-bit range
            // of initWithLong.
            return Init(NSNumber_initWithLongLong1(Raw, p0));
        }
        public object initWithUnsignedChar(byte p0) {
            // byte is unsigned, from 0 to 255, so a small negative value belongs in initWithChar
            // instead.
            return Init(NSNumber_initWithUnsignedChar1(Raw, p0));
        }
    }
}
