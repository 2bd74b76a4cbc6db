using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>A range of indexes or characters, laid out as GNUstep's (two NSUInteger).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NSRange {
        public nuint location;
        public nuint length;
        public NSRange(nuint p0, nuint p1) { location = p0; length = p1; }
    }

    /// <summary>A point, two doubles as in GNUstep.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NSPoint {
        public double x;
        public double y;
        public NSPoint(double p0, double p1) { x = p0; y = p1; }
    }

    /// <summary>A size, two doubles as in GNUstep.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NSSize {
        public double width;
        public double height;
        public NSSize(double p0, double p1) { width = p0; height = p1; }
    }

    /// <summary>A rectangle: origin and size, four doubles as in GNUstep.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NSRect {
        public NSPoint origin;
        public NSSize size;
        public NSRect(double p0, double p1, double p2, double p3) { origin = new NSPoint(p0, p1); size = new NSSize(p2, p3); }
    }

    /// <summary>
    /// A decimal number as GNUstep lays it out: exponent, sign, validity, the count of mantissa
    /// digits and the digits themselves, least significant first.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct NSDecimal {
        public sbyte exponent;
        public byte isNegative;
        public byte validNumber;
        public byte length;
        public fixed byte cMantissa[38];
    }

    /// <summary>
    /// A memory zone. Zones are no objects: null stands for the default zone, which is the only
    /// one this binding hands over (Net2NS gives 0 for it).
    /// </summary>
    public sealed class NSZone {
    }
}
