/*
 * Checks both conversions between native handles and managed values. 0 and null map to each other,
 * strings and Class handles round-trip, and an unknown class name yields 0. Native objects come
 * back as their nearest managed wrapper, and a wrapper converts to its own Raw handle.
 */
using System;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    public class CoreTests : FoundationTest {
        [Fact]
        public void NativeValuesComeBackAsTheNearestManagedType() {
            Assert.Null(NSObject.NS2Net(0));
            Assert.Equal(0, NSObject.Net2NS(null));
            Assert.Equal("é x", NSObject.NS2Net(NSObject.Net2NS("é x")));
            var cls = (Class)NSObject.NS2Net(Class.Get("NSArray"));
            Assert.Equal(Class.Get("NSArray"), NSObject.Net2NS(cls));
            Assert.Equal(0, Class.Get("NoSuchClassHere"));
            // GNUstep's concrete classes (GSInlineArray, GSMutableSet, NSIntNumber) map up their chain.
            Assert.IsType<NSArray>(NSArray.ArrayWithObject("x"));
            Assert.IsType<NSMutableSet>(NSMutableSet.SetWithCapacity(1));
            Assert.IsType<NSNumber>(NSNumber.NumberWithInt(3));
            var m = new NSMutableSet();
            Assert.Equal(m.Raw, NSObject.Net2NS(m));
        }
    }
}
