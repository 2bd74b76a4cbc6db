/*
 * Checks the archiving bridge end to end: unkeyed archiving of an object graph and of primitives,
 * reading a keyed archive both in order and by key, calling coder members through the NSCoder base
 * type, and serializing property lists with a moving cursor. The stored archive is found by
 * walking up from the test's base directory, so it must sit in a Data folder on some ancestor.
 * Pinned managed arrays give native calls fixed addresses to read from and write into, and each is
 * freed once its test is done with it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    /// <summary>
    /// Data/keyed.archive was written once by GNUstep's NSKeyedArchiver: unkeyed int 42, point
    /// (1.5,-2), "third", size (3,4), rect (1,2,3,4), ints {4,5,6}, bytes {1,2,3}, property list
    /// (p, q) under $0, $1, ...; and keys root (a, b), int 7, int32 -8, int64 2^40, float 2.5,
    /// double 0.125, bool YES, bytes {1,2,3}, point (1,2), rect (5,6,7,8), size (9,10), and
    /// renamed: the dictionary {k = v} under the class name OldDictionary.
    /// </summary>
    public class ArchiveTests : FoundationTest {
        /// <summary>
        /// Starts at AppContext.BaseDirectory and climbs parent by parent; the first ancestor
        /// holding Data/keyed.archive wins, and reaching the root without one throws.
        /// </summary>
        static string ArchivePath() {
            for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
                if (File.Exists(Path.Combine(dir.FullName, "Data", "keyed.archive")))
                    return Path.Combine(dir.FullName, "Data", "keyed.archive");
            throw new FileNotFoundException("Data/keyed.archive");
        }

        static NSData KeyedArchive() {
            // Reads the whole file and copies it into a new native data object, so every call
            // gives a fresh source for a reader.
            byte[] bytes = File.ReadAllBytes(ArchivePath());
            return NSData.DataWithBytes_length(bytes, (uint)bytes.Length);
        }

        [Fact]
        public void ObjectGraphIsWrittenToAnArchive() {
            var one = NSNumber.NumberWithInt(1);
            NSArray graph = Array("a", one);
            // The one-call archive is the reference that the archiver writing into target must
            // match byte for byte.
            NSData data = NSArchiver.ArchivedDataWithRootObject(graph);
            var target = new NSMutableData();
            var archiver = new NSArchiver(target);
            archiver.encodeRootObject(graph);
            // The archiver writes into the very data object it was given, so both wrappers hold
            // the same native pointer.
            Assert.Equal(target.Raw, archiver.archiverData.Raw);
            Assert.True(target.isEqualToData(data));

            string dir = Path.Combine(Path.GetTempPath(), "apft-archive-" + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            // Writing into a fresh temp directory must succeed and give a file exactly as long as
            // the in-memory archive; a path under a missing folder makes it return false rather
            // than throw.
            Assert.True(NSArchiver.ArchiveRootObject_toFile(graph, Path.Combine(dir, "graph")));
            Assert.Equal(data.length, (uint)new FileInfo(Path.Combine(dir, "graph")).Length);
            Assert.False(NSArchiver.ArchiveRootObject_toFile(graph, Path.Combine(dir, "missing", "graph")));
            Directory.Delete(dir, true);

            var replacing = new NSArchiver(new NSMutableData());
            // Once one is registered as replaced by 2, encoding the original graph must give the
            // same bytes as a graph built with 2.
            replacing.replaceObject_withObject(one, NSNumber.NumberWithInt(2));
            replacing.encodeRootObject(graph);
            Assert.True(replacing.archiverData.isEqualToData(NSArchiver.ArchivedDataWithRootObject(Array("a", NSNumber.NumberWithInt(2)))));

            // Without a mapping the true name comes back unchanged; after
            // encodeClassName_intoClassName it is the substitute.
            Assert.Equal("NSArray", archiver.classNameEncodedForTrueClassName("NSArray"));
            archiver.encodeClassName_intoClassName("NSArray", "NSMutableArray");
            Assert.Equal("NSMutableArray", archiver.classNameEncodedForTrueClassName("NSArray"));
        }

        [Fact]
        public void PrimitivesAddToAnArchiveAndReadBackInOrder() {
            var archiver = new NSArchiver();
            // An archiver made without data refuses keyed coding, and its system version is
            // nonzero.
            Assert.False(archiver.allowsKeyedCoding);
            Assert.NotEqual(0u, archiver.systemVersion);
            int[] ints = { 4, 5, 6 };
            // Pinned so native code can read and write ints at a fixed address; the same address
            // later serves as source, destination and length slot.
            GCHandle pin = GCHandle.Alloc(ints, GCHandleType.Pinned);
            nint at = pin.AddrOfPinnedObject();
            // Each step must grow the archive; encodeBytes_length sends 12 bytes, the three 4-byte
            // ints.
            var steps = new Action[] {
                () => archiver.encodePoint(new NSPoint(1.5, -2)),
                () => archiver.encodeRect(new NSRect(1, 2, 3, 4)),
                () => archiver.encodeSize(new NSSize(3, 4)),
                () => archiver.encodeValueOfObjCType_at("i", at),
                () => archiver.encodeArrayOfObjCType_count_at("i", 3, at),
                () => archiver.encodeBytes_length(at, 12),
                () => archiver.encodeDataObject(NSData.DataWithBytes_length(new byte[] { 1, 2 }, 2)),
                () => archiver.encodePropertyList(Array("p", "q")),
            };
            foreach (Action step in steps) {
                uint before = archiver.archiverData.length;
                step();
                Assert.True(archiver.archiverData.length > before);
            }

            // Decoding uses the stored archive, not the one just written, and the reads must
            // follow its unkeyed order: int, point, object, size, rect, int array, bytes, property
            // list.
            var reader = new NSKeyedUnarchiver(KeyedArchive());
            Assert.True(reader.allowsKeyedCoding);
            reader.decodeValueOfObjCType_at("i", at);
            Assert.Equal(42, ints[0]);
            Assert.Equal(new NSPoint(1.5, -2), reader.decodePoint);
            Assert.Equal("third", reader.decodeObject);
            Assert.Equal(new NSSize(3, 4), reader.decodeSize);
            Assert.Equal(new NSRect(1, 2, 3, 4), reader.decodeRect);
            // Clearing the first slot, which holds 42 after the int read, shows the array decode
            // really writes 4 into it.
            ints[0] = 0;
            reader.decodeArrayOfObjCType_count_at("i", 3, at);
            Assert.Equal(new[] { 4, 5, 6 }, ints);
            // The returned length, 3, lands in at, which is ints[0]; the bytes pointer comes from
            // the decoder, and its third byte is 3.
            nint bytes = reader.decodeBytesWithReturnedLength(at);
            Assert.Equal(3, ints[0]);
            Assert.Equal(3, Marshal.ReadByte(bytes, 2));
            Assert.True(((NSArray)reader.decodePropertyList).isEqualToArray(Array("p", "q")));
            pin.Free();
        }

        [Fact]
        public void KeyedArchiveIsRead() {
            NSData data = KeyedArchive();
            Assert.True(((NSArray)NSKeyedUnarchiver.UnarchiveObjectWithData(data)).isEqualToArray(Array("a", "b")));
            Assert.True(((NSArray)NSKeyedUnarchiver.UnarchiveObjectWithFile(ArchivePath())).isEqualToArray(Array("a", "b")));

            var reader = new NSKeyedUnarchiver(data);
            Assert.Equal(7, reader.decodeIntForKey("int"));
            Assert.Equal(-8, reader.decodeInt32ForKey("int32"));
            Assert.Equal(1L << 40, reader.decodeInt64ForKey("int64"));
            Assert.Equal(2.5f, reader.decodeFloatForKey("float"));
            Assert.Equal(0.125, reader.decodeDoubleForKey("double"));
            Assert.True(reader.decodeBoolForKey("bool"));
            Assert.True(((NSArray)reader.decodeObjectForKey("root")).isEqualToArray(Array("a", "b")));
            // A 4-byte unmanaged slot receives the byte count; it is freed after the missing-key
            // checks.
            nint length = Marshal.AllocHGlobal(4);
            nint bytes = reader.decodeBytesForKey_returnedLength("bytes", length);
            Assert.Equal(3, Marshal.ReadInt32(length));
            Assert.Equal(3, Marshal.ReadByte(bytes, 2));
            Assert.Equal(new NSPoint(1, 2), reader.decodePointForKey("point"));
            Assert.Equal(new NSRect(5, 6, 7, 8), reader.decodeRectForKey("rect"));
            Assert.Equal(new NSSize(9, 10), reader.decodeSizeForKey("size"));
            Assert.True(reader.containsValueForKey("int"));
            Assert.False(reader.containsValueForKey("missing"));
            // A missing key decodes as 0, and a missing bytes key gives a null pointer with a
            // length of 0.
            Assert.Equal(0, reader.decodeIntForKey("missing"));
            Assert.Equal(0, reader.decodeBytesForKey_returnedLength("missing", length));
            Assert.Equal(0, Marshal.ReadInt32(length));
            Marshal.FreeHGlobal(length);
            reader.finishDecoding();

            // OldDictionary names no class until mapped; the mapping is set on the class, and a
            // fresh unarchiver then decodes the renamed entry as a dictionary.
            Assert.Null(NSKeyedUnarchiver.ClassForClassName("OldDictionary"));
            NSKeyedUnarchiver.SetClass_forClassName(new Class("NSDictionary"), "OldDictionary");
            Assert.Equal(new Class("NSDictionary"), NSKeyedUnarchiver.ClassForClassName("OldDictionary"));
            var renamed = (NSDictionary)new NSKeyedUnarchiver(data).decodeObjectForKey("renamed");
            Assert.Equal("v", renamed.objectForKey("k"));
        }

        [Fact]
        public void CoderRulesHoldThroughTheBaseClass() {
            // Zones are no objects: null is the default zone, in and out.
            NSCoder coder = new NSKeyedUnarchiver(KeyedArchive());
            coder.objectZone = null;
            Assert.Null(coder.objectZone);
            // Keyed reads through the base type leave the unkeyed stream where it was: the reads
            // below still start at its first value.
            Assert.Equal(0.125, coder.decodeDoubleForKey("double"));
            Assert.Equal(7, coder.decodeIntForKey("int"));
            Assert.False(coder.containsValueForKey("missing"));

            // GNUstep has no NX objects: they are coded as any other object.
            var plain = new NSArchiver();
            plain.encodeObject(Array("a"));
            var nx = new NSArchiver();
            nx.encodeNXObject(Array("a"));
            // An array encoded as an NX object must give exactly the bytes of a plain
            // encodeObject.
            Assert.True(nx.archiverData.isEqualToData(plain.archiverData));
            int[] skipped = new int[1];
            GCHandle pin = GCHandle.Alloc(skipped, GCHandleType.Pinned);
            // Skips the leading int 42 so the next unkeyed read is the point, after which
            // decodeNXObject reads the string as an ordinary object.
            coder.decodeValueOfObjCType_at("i", pin.AddrOfPinnedObject());
            pin.Free();
            Assert.Equal(new NSPoint(1.5, -2), coder.decodePoint);
            Assert.Equal("third", coder.decodeNXObject);
        }

        [Fact]
        public void PropertyListsAreSerializedAndDeserialized() {
            var first = new NSArray(Array("a", "b"));
            NSDictionary second = NSDictionary.DictionaryWithObject_forKey("v", "k");
            NSData data = NSSerializer.SerializePropertyList(first);
            // With mutable containers requested the copy is an NSMutableArray; without them it is
            // not.
            var copy = NSDeserializer.DeserializePropertyListFromData_mutableContainers(data, true);
            Assert.IsType<NSMutableArray>(copy);
            Assert.True(((NSArray)copy).isEqualToArray(first));
            Assert.IsNotType<NSMutableArray>(NSDeserializer.DeserializePropertyListFromData_mutableContainers(data, false));

            var both = new NSMutableData();
            NSSerializer.SerializePropertyList_intoData(first, both);
            NSSerializer.SerializePropertyList_intoData(second, both);
            // A pinned one-element uint cursor: each atCursor call starts at its value and moves
            // it past the list it read.
            uint[] cursor = new uint[1];
            GCHandle pin = GCHandle.Alloc(cursor, GCHandleType.Pinned);
            nint at = pin.AddrOfPinnedObject();
            Assert.True(((NSArray)NSDeserializer.DeserializePropertyListFromData_atCursor_mutableContainers(both, at, false)).isEqualToArray(first));
            // After the first list the cursor equals that list's length alone; after the second it
            // equals the whole buffer's length.
            Assert.Equal(data.length, cursor[0]);
            Assert.True(((NSDictionary)NSDeserializer.DeserializePropertyListFromData_atCursor_mutableContainers(both, at, false)).isEqualToDictionary(second));
            Assert.Equal(both.length, cursor[0]);

            // Lazily: within the length the list itself, past it GNUstep's stand-in, handed over as the list.
            cursor[0] = 0;
            // With 1000, more than the array's size, the array itself comes back and the cursor
            // still stops at its end; the dictionary read with length 2 must still compare equal.
            Assert.True(((NSArray)NSDeserializer.DeserializePropertyListLazilyFromData_atCursor_length_mutableContainers(both, at, 1000, false)).isEqualToArray(first));
            Assert.Equal(data.length, cursor[0]);
            Assert.True(((NSDictionary)NSDeserializer.DeserializePropertyListLazilyFromData_atCursor_length_mutableContainers(both, at, 2, false)).isEqualToDictionary(second));
            pin.Free();
        }
    }
}
