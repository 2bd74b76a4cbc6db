/*
 * Exercises the NSArray, NSSet, NSMutableSet and NSCountedSet bindings against the native
 * Foundation library. Each test builds small collections of strings, calls a bound method and
 * compares the result with a value worked out by hand. Lookups that find nothing come back as null
 * or as the largest uint value. Derived collections are compared with isEqualToArray or
 * isEqualToSet, not by handle. The last test switches the per-class _Verbose flag and captures
 * standard error to see which calls are traced.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    public class ArrayTests : FoundationTest {
        [Fact]
        public void ImmutableArrayIsBuiltAndQueried() {
            // The array holds b, a, c at indexes 0, 1, 2, so objectAtIndex(1) is a, lastObject is
            // c and indexOfObject("c") is 2.
            var bac = new NSArray(Array("b", "a", "c"));
            Assert.Equal(3u, bac.count);
            Assert.Equal("a", bac.objectAtIndex(1));
            Assert.Equal("c", bac.lastObject);
            Assert.True(bac.containsObject("b"));
            Assert.Equal(2u, bac.indexOfObject("c"));
            // A miss is reported as 4294967295, the largest uint, rather than as an exception or
            // -1.
            Assert.Equal(4294967295u, bac.indexOfObject("z"));
            // The range starts at index 1 and spans 2 elements, so it covers a and c only; b at
            // index 0 lies outside and is not found.
            Assert.Equal(4294967295u, bac.indexOfObject_inRange("b", new NSRange(1, 2)));
            var set = new NSMutableSet();
            NSArray withSet = bac.arrayByAddingObject(set);
            // indexOfObject matches by equality, so any empty set equals the one at index 3;
            // indexOfObjectIdenticalTo needs the very same object and misses a fresh set.
            Assert.Equal(3u, withSet.indexOfObject(new NSMutableSet()));
            Assert.Equal(4294967295u, withSet.indexOfObjectIdenticalTo(new NSMutableSet()));
            Assert.Equal(3u, withSet.indexOfObjectIdenticalTo(set));
            // The range starting at 1 with length 3 reaches index 3, so the identical set is still
            // found there.
            Assert.Equal(3u, withSet.indexOfObjectIdenticalTo_inRange(set, new NSRange(1, 3)));
            Assert.True(((NSArray)bac.subarrayWithRange(new NSRange(1, 2))).isEqualToArray(Array("a", "c")));
            Assert.Equal("c", bac.firstObjectCommonWithArray(Array("x", "c")));
            Assert.Null(bac.firstObjectCommonWithArray(Array("x")));
            // Spaces and newlines are stripped and one space is put back after each comma, so the
            // check does not depend on how the description is laid out.
            Assert.Equal("(b, a, c)", bac.description.Replace("\n", "").Replace(" ", "").Replace(",", ", "));

            // getObjects writes one handle per element to an address, so the buffer has exactly
            // count slots and is pinned so the collector cannot move it; the pin is freed only
            // after the copy has been built from the same address.
            nint[] handles = new nint[3];
            GCHandle pin = GCHandle.Alloc(handles, GCHandleType.Pinned);
            bac.getObjects(pin.AddrOfPinnedObject());
            var copy = new NSArray(pin.AddrOfPinnedObject(), 3);
            pin.Free();
            Assert.True(copy.isEqualToArray(bac));

            // A reverse enumerator starts from the last element.
            Assert.Equal("c", bac.reverseObjectEnumerator.nextObject);
            NSEnumerator e = bac.objectEnumerator;
            Assert.Equal("b", e.nextObject);
            Assert.Equal("a", e.nextObject);
            Assert.Equal("c", e.nextObject);
            // After the third element the enumerator returns null.
            Assert.Null(e.nextObject);
            Assert.Equal(0u, ((NSArray)NSArray.Array).count);
            Assert.Equal(1u, ((NSArray)NSArray.ArrayWithObject("x")).count);
            Assert.True(((NSArray)NSArray.ArrayWithArray(bac)).isEqualToArray(new NSArray(bac, true)));
        }

        [Fact]
        public void ArraysAreDerivedAndActOnEachElement() {
            var bac = new NSArray(Array("b", "a", "c"));
            // compare: sorts the strings in ascending order, giving a, b, c.
            Assert.True(bac.sortedArrayUsingSelector("compare:").isEqualToArray(Array("a", "b", "c")));
            Assert.Equal("b-a-c", bac.componentsJoinedByString("-"));
            NSArray paths = Array("x.txt", "y.cs", "z.txt").pathsMatchingExtensions(Array("txt"));
            Assert.Equal("x.txt,z.txt", paths.componentsJoinedByString(","));
            Assert.Equal(4u, bac.arrayByAddingObject("d").count);
            Assert.Equal(5u, bac.arrayByAddingObjectsFromArray(Array("d", "e")).count);

            // valueForKey on an array asks each element for the key and collects the answers: ab
            // gives 2 and abc gives 3, wrapped as NSNumber.
            var lengths = (NSArray)Array("ab", "abc").valueForKey("length");
            Assert.Equal(2, ((NSNumber)lengths.objectAtIndex(0)).intValue);
            Assert.Equal(3, ((NSNumber)lengths.objectAtIndex(1)).intValue);

            var requests = Array(new NSMutableURLRequest(), new NSMutableURLRequest());
            // setValue_forKey on an array sets the key on every element, so the second request
            // also has the PUT method.
            requests.setValue_forKey("PUT", "HTTPMethod");
            Assert.Equal("PUT", ((NSArray)requests.valueForKey("HTTPMethod")).objectAtIndex(1));

            var sets = Array(new NSMutableSet(), new NSMutableSet());
            // Each set in the array receives addObject: with x, and later removeAllObjects with no
            // argument.
            sets.makeObjectsPerformSelector_withObject("addObject:", "x");
            Assert.Equal(1u, ((NSMutableSet)sets.objectAtIndex(1)).count);
            sets.makeObjectsPerformSelector("removeAllObjects");
            Assert.Equal(0u, ((NSMutableSet)sets.objectAtIndex(0)).count);
        }

        [Fact]
        public void ArrayIsPersistedAndReadBack() {
            // A GUID in the name keeps concurrent runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "apft-array-" + Guid.NewGuid() + ".plist");
            var bac = new NSArray(Array("b", "a", "c"));
            Assert.True(bac.writeToFile_atomically(path, true));
            Assert.True(((NSArray)NSArray.ArrayWithContentsOfFile(path)).isEqualToArray(bac));
            Assert.True(new NSArray(path).isEqualToArray(bac));
            File.Delete(path);
            // Once the file is gone the factory returns null, while the constructor still returns
            // an object whose Raw handle is 0.
            Assert.Null(NSArray.ArrayWithContentsOfFile(path));
            Assert.Equal(0, new NSArray(path).Raw);
        }
    }
}

namespace Apple.Foundation.Tests {
    public class SetTests : FoundationTest {
        [Fact]
        public void SetsAreBuiltQueriedMutatedAndCounted() {
            var abc = new NSSet(Array("a", "b", "c"));
            Assert.Equal(3u, abc.count);
            Assert.True(abc.containsObject("b"));
            // member returns the set's own object equal to the argument, or null when there is
            // none.
            Assert.Equal("b", abc.member("b"));
            Assert.Null(abc.member("z"));
            // anyObject is not fixed, so the test only checks that it is a member.
            Assert.True(abc.containsObject(abc.anyObject));
            Assert.Equal(3u, abc.allObjects.count);
            var ab = (NSSet)NSSet.SetWithArray(Array("a", "b"));
            Assert.True(ab.isSubsetOfSet(abc));
            Assert.False(abc.isSubsetOfSet(ab));
            Assert.True(ab.intersectsSet(abc));
            Assert.False(ab.intersectsSet((NSSet)NSSet.SetWithObject("z")));
            Assert.True(new NSSet(abc).isEqualToSet(abc));
            Assert.Equal(0u, ((NSSet)NSSet.Set).count);

            var m = new NSMutableSet();
            m.addObject("x");
            m.addObjectsFromArray(Array("y", "z"));
            m.removeObject("y");
            // m went from x to x, y, z and then lost y, leaving x and z.
            Assert.True(m.isEqualToSet((NSSet)NSSet.SetWithArray(Array("x", "z"))));
            m.unionSet(ab);
            // Adding a and b to x and z gives four members.
            Assert.Equal(4u, m.count);
            m.intersectSet(abc);
            // Keeping only members also in abc leaves a and b; removing a then leaves b.
            Assert.True(m.isEqualToSet(ab));
            m.minusSet((NSSet)NSSet.SetWithObject("a"));
            Assert.True(m.isEqualToSet((NSSet)NSSet.SetWithObject("b")));
            // Assigning set replaces every member with those of abc.
            m.set = abc;
            Assert.True(m.isEqualToSet(abc));
            m.removeAllObjects();
            Assert.Equal(0u, m.count);

            var counted = new NSCountedSet(Array("a", "b", "a"));
            counted.addObject("a");
            counted.removeObject("b");
            // a was added three times and b's single entry was removed, so a counts 3, b counts 0,
            // and count, which counts distinct objects, is 1.
            Assert.Equal(3u, counted.countForObject("a"));
            Assert.Equal(0u, counted.countForObject("b"));
            Assert.Equal(1u, counted.count);
        }

        [Fact]
        public void VerboseSwitchTracesOnlyItsOwnClass() {
            // The set is built before the flag is switched on, so its construction is not traced.
            var m = new NSMutableSet(Array("a"));
            string trace = StandardError.Capture(() => {
                // The flag belongs to NSMutableSet alone; NSSet's flag stays off.
                NSMutableSet._Verbose = true;
                Assert.True(NSMutableSet._Verbose);
                Assert.False(NSSet._Verbose);
                m.addObject("b");
                Assert.Equal(2u, m.count);
                NSMutableSet._Verbose = false;
                // Added after the flag is cleared, so it must not appear in the trace.
                m.addObject("c");
            });
            // Only the one call made while the flag was on is written to standard error.
            Assert.Equal("NSMutableSet_addObject1\n", trace);
        }
    }
}
