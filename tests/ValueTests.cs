/*
 * These tests exercise the managed Foundation bindings by building objects through their
 * constructors and static factories and checking the values that come back. They cover boxed C
 * values, character sets, attributed strings, decimal numbers and handlers, calendar dates, number
 * formatters, value transformers and C-string construction. Several tests hand native memory to
 * the bindings, so they allocate unmanaged buffers with Marshal, let the native side read or write
 * through the pointer, and then read the result back and free the buffer. Each test class derives
 * from FoundationTest, which supplies the Array helper used below.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    /// <summary>
    /// Covers NSValue boxing of C structs, pointers and raw bytes, and the NSNull singleton.
    /// </summary>
    public class ValueTests : FoundationTest {
        /// <summary>
        /// Allocates 8 unmanaged bytes and writes a 4-byte int at the start, giving a pointer
        /// NSValue can read as objCType "i". The caller owns the block and must pass it to
        /// FreeHGlobal.
        /// </summary>
        static nint Int(int v) {
            nint p = Marshal.AllocHGlobal(8);
            Marshal.WriteInt32(p, v);
            return p;
        }

        [Fact]
        public void CValuesAreBoxedAndReadBack() {
            // Each struct is boxed and then read back through its matching accessor, so a wrong
            // field order or size in the binding would show up as a changed value.
            NSRange r = NSValue.ValueWithRange(new NSRange(3, 4)).rangeValue;
            Assert.Equal((3u, 4u), ((uint)r.location, (uint)r.length));
            Assert.Equal(2.5, NSValue.ValueWithPoint(new NSPoint(1.5, 2.5)).pointValue.y);
            Assert.Equal(6, NSValue.ValueWithSize(new NSSize(5, 6)).sizeValue.height);
            NSRect rect = NSValue.ValueWithRect(new NSRect(1, 2, 3, 4)).rectValue;
            Assert.Equal((1.0, 4.0), (rect.origin.x, rect.size.height));
            Assert.Equal((nint)0x1234, NSValue.ValueWithPointer(0x1234).pointerValue);
            var held = new NSMutableArray();
            // The non-retained wrapper must hand back the same native object, so the Raw pointers
            // are compared instead of managed instances.
            Assert.Equal(held.Raw, ((NSObject)NSValue.ValueWithNonretainedObject(held).nonretainedObjectValue).Raw);

            // i42 and i43 are the sources for boxing, and buf is a zeroed destination that
            // getValue overwrites with the stored 4-byte int.
            nint i42 = Int(42), i43 = Int(43), buf = Int(0);
            NSValue boxed = NSValue.ValueWithBytes_objCType(i42, "i");
            Assert.Equal("i", boxed.objCType);
            boxed.getValue(buf);
            Assert.Equal(42, Marshal.ReadInt32(buf));
            var built = new NSValue(i42, "i");
            built.getValue(buf);
            Assert.Equal(42, Marshal.ReadInt32(buf));
            // A value built by the constructor must compare equal to one from the factory when
            // both hold the same bytes and type; the one holding 43 below must not.
            Assert.True(built.isEqualToValue(boxed));
            Assert.True(NSValue.Value_withObjCType(i42, "i").isEqualToValue(boxed));
            Assert.False(NSValue.ValueWithBytes_objCType(i43, "i").isEqualToValue(boxed));
            // These frees come after every boxed value has been read, because the NSValue calls
            // above received raw pointers into these blocks.
            Marshal.FreeHGlobal(i42);
            Marshal.FreeHGlobal(i43);
            Marshal.FreeHGlobal(buf);
        }

        [Fact]
        public void NullIsOneObject() {
            // Both reads of the singleton must yield the same native pointer.
            Assert.Equal(NSNull.Null.Raw, NSNull.Null.Raw);
            Assert.Equal("<null>", Array(NSNull.Null).componentsJoinedByString(""));
        }
    }

    /// <summary>
    /// Covers the predefined sets, sets built from strings, ranges and bitmaps, and characters
    /// beyond the first plane.
    /// </summary>
    public class CharacterSetTests : FoundationTest {
        [Fact]
        public void CharactersAreClassified() {
            Assert.True(NSCharacterSet.WhitespaceCharacterSet.characterIsMember(' '));
            Assert.False(NSCharacterSet.WhitespaceCharacterSet.characterIsMember('a'));
            Assert.True(NSCharacterSet.WhitespaceCharacterSet.invertedSet.characterIsMember('a'));
            // Digits sit inside the alphanumeric set but not the other way round, so the superset
            // check has to be one-directional.
            Assert.True(NSCharacterSet.AlphanumericCharacterSet.isSupersetOfSet(NSCharacterSet.DecimalDigitCharacterSet));
            Assert.False(NSCharacterSet.DecimalDigitCharacterSet.isSupersetOfSet(NSCharacterSet.AlphanumericCharacterSet));
            NSCharacterSet abc = NSCharacterSet.CharacterSetWithCharactersInString("abc");
            Assert.True(abc.characterIsMember('b'));
            Assert.False(abc.characterIsMember('d'));

            // A range of 16 starting at 0x1F600 covers 0x1F600 through 0x1F60F, so 0x1F601 is
            // inside and 0x1F610 is the first code point past the end.
            NSCharacterSet faces = NSCharacterSet.CharacterSetWithRange(new NSRange(0x1F600, 16));
            Assert.True(faces.longCharacterIsMember(0x1F601));
            Assert.False(faces.longCharacterIsMember(0x1F610));
            // All members lie in plane 1, so plane 0 must report no members at all.
            Assert.True(faces.hasMemberInPlane(1));
            Assert.False(faces.hasMemberInPlane(0));
            // Rebuilding from the bitmap must keep out-of-plane members and produce identical
            // bitmap bytes.
            NSCharacterSet copy = NSCharacterSet.CharacterSetWithBitmapRepresentation(faces.bitmapRepresentation);
            Assert.True(copy.longCharacterIsMember(0x1F601));
            Assert.True(copy.bitmapRepresentation.isEqualToData(faces.bitmapRepresentation));
        }

        [Fact]
        public void NonAsciiCharactersReachTheSetWhole() {
            // The character passed in is not ASCII, so this fails if the string reaches the native
            // set only as bytes.
            NSCharacterSet accent = NSCharacterSet.CharacterSetWithCharactersInString("é");
            Assert.True(accent.characterIsMember('é'));
            Assert.False(accent.characterIsMember('e'));
            // U+0129 and ')' share their low byte.
            Assert.False(NSCharacterSet.CharacterSetWithCharactersInString(")").characterIsMember('ĩ'));
        }
    }

    /// <summary>
    /// Reads attributes and effective ranges from an attributed string whose single attribute spans
    /// all five characters.
    /// </summary>
    public class AttributedStringTests : FoundationTest {
        [Fact]
        public void AttributedTextIsRead() {
            NSDictionary red = NSDictionary.DictionaryWithObject_forKey("red", "color");
            var text = new NSAttributedString("hello", red);
            var plain = new NSAttributedString("hello");
            Assert.Equal("hello", text.string_);
            Assert.Equal(5u, text.length);
            // Unmanaged buffer that the effective-range calls fill with an NSRange, which is then
            // read back with PtrToStructure.
            nint range = Marshal.AllocHGlobal(16);
            Assert.Equal("red", text.attribute_atIndex_effectiveRange("color", 1, range));
            // The attribute covers the whole string, so the effective range reported for index 1
            // has length 5.
            Assert.Equal(5u, (uint)Marshal.PtrToStructure<NSRange>(range).length);
            Assert.Equal("red", text.attributesAtIndex_effectiveRange(0, range).objectForKey("color"));
            // The longest-effective-range search is clipped to the given range: the attribute runs
            // over 0..5, but the reported range is the inRange (1, 3).
            Assert.Equal("red", text.attributesAtIndex_longestEffectiveRange_inRange(2, range, new NSRange(1, 3)).objectForKey("color"));
            NSRange longest = Marshal.PtrToStructure<NSRange>(range);
            Assert.Equal((1u, 3u), ((uint)longest.location, (uint)longest.length));
            Assert.Equal("red", text.attribute_atIndex_longestEffectiveRange_inRange("color", 4, range, new NSRange(0, 5)));
            // A string built without attributes returns null for a key it does not have.
            Assert.Null(plain.attribute_atIndex_effectiveRange("color", 1, range));
            Marshal.FreeHGlobal(range);

            // Taking range (1, 3) of "hello" gives "ell", and the copied attributes must match a
            // fresh string with the same dictionary.
            NSAttributedString ell = text.attributedSubstringFromRange(new NSRange(1, 3));
            Assert.Equal("ell", ell.string_);
            Assert.True(ell.isEqualToAttributedString(new NSAttributedString("ell", red)));
            Assert.True(new NSAttributedString(text).isEqualToAttributedString(text));
            Assert.False(plain.isEqualToAttributedString(text));
        }
    }

    /// <summary>
    /// Covers NSDecimalNumber construction, arithmetic, locale-aware parsing and printing, and
    /// rounding handlers.
    /// </summary>
    public class DecimalTests : FoundationTest {
        /// <summary>
        /// Prints with a null locale, so every expected string below uses '.' as the decimal
        /// separator.
        /// </summary>
        static string Text(NSDecimalNumber n) {
            return n.descriptionWithLocale(null);
        }

        [Fact]
        public void DecimalArithmetic() {
            var a = new NSDecimalNumber("1.5");
            NSDecimalNumber b = NSDecimalNumber.DecimalNumberWithString("0.25");
            Assert.Equal("1.75", Text(a.decimalNumberByAdding(b)));
            Assert.Equal("1.25", Text(a.decimalNumberBySubtracting(b)));
            Assert.Equal("0.375", Text(a.decimalNumberByMultiplyingBy(b)));
            // Dividing 1.5 by 0.25 gives exactly 6, and the description leaves off any fractional
            // part.
            Assert.Equal("6", Text(a.decimalNumberByDividingBy(b)));
            Assert.Equal("2.25", Text(a.decimalNumberByRaisingToPower(2)));
            // Multiplying by 10 to the power 2 moves the point two places: 1.5 becomes 150.
            Assert.Equal("150", Text(a.decimalNumberByMultiplyingByPowerOf10(2)));
            Assert.Equal(NSComparisonResult.NSOrderedDescending, a.compare(b));
            Assert.Equal(1.5, a.doubleValue);
            Assert.Equal("d", a.objCType);

            // Mantissa 12345 with exponent -2 is 12345 × 10^-2 = 123.45, and the third argument
            // sets the sign.
            Assert.Equal("123.45", Text(new NSDecimalNumber(12345, -2, false)));
            Assert.Equal("-123.45", Text(NSDecimalNumber.DecimalNumberWithMantissa_exponent_isNegative(12345, -2, true)));
            NSDictionary comma = NSDictionary.DictionaryWithObject_forKey(",", "NSDecimalSeparator");
            // The locale dictionary makes ',' the decimal separator, so "1,5" parses to the same
            // value as a and prints back with a comma.
            Assert.Equal(NSComparisonResult.NSOrderedSame, new NSDecimalNumber("1,5", comma).compare(a));
            Assert.Equal("1,5", NSDecimalNumber.DecimalNumberWithString_locale("1,5", comma).descriptionWithLocale(comma));

            NSDecimal d = NSDecimalNumber.DecimalNumberWithString("-2.5").decimalValue;
            // -2.5 is stored as mantissa 25 with exponent -1, so the struct reports exponent -1,
            // the negative flag set, and validNumber 1.
            Assert.Equal((-1, 1, 1), ((int)d.exponent, (int)d.isNegative, (int)d.validNumber));
            Assert.Equal("-2.5", Text(NSDecimalNumber.DecimalNumberWithDecimal(d)));
            Assert.Equal("-2.5", Text(new NSDecimalNumber(d)));

            // One constructor per primitive type, each paired with the double it should read back
            // as, so a mis-bound overload shows up as a wrong value.
            var primitives = new (NSDecimalNumber, double)[] {
                (new NSDecimalNumber(2.5f), 2.5), (new NSDecimalNumber((sbyte)-3), -3), (new NSDecimalNumber((short)-300), -300),
                (new NSDecimalNumber(-70000), -70000), (new NSDecimalNumber(0.125), 0.125), (new NSDecimalNumber(9000000000UL), 9e9),
                (new NSDecimalNumber(4000000000u), 4e9), (new NSDecimalNumber((ushort)65535), 65535), (new NSDecimalNumber(true), 1),
                (new NSDecimalNumber(-9000000000L), -9e9), (new NSDecimalNumber((byte)255), 255),
            };
            foreach (var (n, v) in primitives)
                Assert.Equal(v, n.doubleValue);

            Assert.Equal(NSComparisonResult.NSOrderedAscending, NSDecimalNumber.Zero.compare(NSDecimalNumber.One));
            Assert.Equal(NSComparisonResult.NSOrderedDescending, NSDecimalNumber.MaximumDecimalNumber.compare(a));
            Assert.Equal(NSComparisonResult.NSOrderedAscending, NSDecimalNumber.MinimumDecimalNumber.compare(NSDecimalNumber.Zero));
            Assert.Equal("NaN", Text(NSDecimalNumber.NotANumber));
        }

        [Fact]
        public void HandlersRoundAndReportErrors() {
            // Scale 2 with all four raise flags false, so calculation errors do not throw.
            var plain = new NSDecimalNumberHandler(NSRoundingMode.NSRoundPlain, 2, false, false, false, false);
            Assert.Equal(2, plain.scale);
            var down = (NSDecimalNumberHandler)NSDecimalNumberHandler.DecimalNumberHandlerWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero(
                NSRoundingMode.NSRoundDown, 1, false, false, false, false);
            Assert.Equal(1, down.scale);
            Assert.IsType<NSDecimalNumberHandler>(NSDecimalNumberHandler.DefaultDecimalNumberHandler);
            // With raising turned off, the handler's response to a divide-by-zero is a NaN result.
            NSDecimalNumber result = plain.exceptionDuringOperation_error_leftOperand_rightOperand("decimalNumberByDividingBy:",
                NSCalculationError.NSCalculationDivideByZero, NSDecimalNumber.One, NSDecimalNumber.Zero);
            Assert.Equal("NaN", result.descriptionWithLocale(null));
        }
    }

    public class CalendarDateTests : FoundationTest {
        /// <summary>
        /// Month abbreviations passed as NSShortMonthNameArray, so "%b" parses and prints "Fev" as
        /// February.
        /// </summary>
        static readonly NSArray Months = Array("Jan", "Fev", "Mar", "Avr", "Mai", "Jun", "Jul", "Aou", "Sep", "Oct", "Nov", "Dec");

        [Fact]
        public void CalendarDatesAreBuiltReadAndShifted() {
            NSTimeZone utc = NSTimeZone.TimeZoneWithName("UTC");
            // Feb 29 of a leap year: 31 January days plus 29 gives dayOfYear 60.
            var d = new NSCalendarDate(2024, 2, 29, 13, 5, 9, utc);
            Assert.Equal((2024, 2, 29, 60), (d.yearOfCommonEra, d.monthOfYear, d.dayOfMonth, d.dayOfYear));
            Assert.Equal((13, 5, 9, 4), (d.hourOfDay, d.minuteOfHour, d.secondOfMinute, d.dayOfWeek));
            Assert.Equal(738945, d.dayOfCommonEra);
            var same = (NSCalendarDate)NSCalendarDate.DateWithYear_month_day_hour_minute_second_timeZone(2024, 2, 29, 13, 5, 9, utc);
            Assert.Equal(d.timeIntervalSinceReferenceDate, same.timeIntervalSinceReferenceDate);
            // Rebuilding from the date's own reference interval must land on exactly the same
            // instant.
            Assert.Equal(d.timeIntervalSinceReferenceDate, new NSCalendarDate(d.timeIntervalSinceReferenceDate).timeIntervalSinceReferenceDate);
            Assert.Equal(60, new NSCalendarDate("2024-02-29 13:05:09 +0000").dayOfYear);
            Assert.Equal(60, ((NSCalendarDate)NSCalendarDate.DateWithString_calendarFormat("2024-02-29", "%Y-%m-%d")).dayOfYear);
            Assert.NotNull(NSCalendarDate.CalendarDate);

            NSDictionary french = NSDictionary.DictionaryWithObject_forKey(Months, "NSShortMonthNameArray");
            var parsed = new NSCalendarDate("29 Fev 2024", "%d %b %Y", french);
            Assert.Equal(2, parsed.monthOfYear);
            Assert.Equal("29 Fev 2024", parsed.descriptionWithCalendarFormat_locale("%d %b %Y", french));
            Assert.Equal(29, ((NSCalendarDate)NSCalendarDate.DateWithString_calendarFormat_locale("29 Fev 2024", "%d %b %Y", french)).dayOfMonth);
            Assert.Equal(60, new NSCalendarDate("2024-02-29", "%Y-%m-%d").dayOfYear);

            // Adds 1 year, 2 months, 3 days, 4 hours, 5 minutes and 6 seconds to d, which the
            // difference calls below must recover.
            NSCalendarDate later = d.dateByAddingYears_months_days_hours_minutes_seconds(1, 2, 3, 4, 5, 6);
            int[] units = new int[6];
            // The array is pinned so its address stays fixed while native code writes the six
            // ints; consecutive elements sit 4 bytes apart, hence the offsets u, u+4 up to u+20.
            GCHandle pin = GCHandle.Alloc(units, GCHandleType.Pinned);
            nint u = pin.AddrOfPinnedObject();
            later.years_months_days_hours_minutes_seconds_sinceDate(u, u + 4, u + 8, u + 12, u + 16, u + 20, d);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, units);
            // A sentinel in the years slot shows that the next call leaves it alone.
            units[0] = -1;
            // A null years pointer means years are not reported, so the 1 year folds into months:
            // 12 + 2 = 14; the unit after days is also null.
            later.years_months_days_hours_minutes_seconds_sinceDate(0, u + 4, u + 8, 0, 0, 0, d);
            pin.Free();
            // The pin is already freed, but the managed array still holds what was written while
            // it was pinned.
            Assert.Equal(new[] { -1, 14, 3 }, units[..3]);

            Assert.Equal("2024-02-29 13:05:09 +0000", d.description);
            Assert.Equal("2024-02-29 13:05:09 +0000", d.descriptionWithLocale(null));
            // "%j" prints the day of the year with three digits, hence "060".
            Assert.Equal("2024/02/29 060", d.descriptionWithCalendarFormat("%Y/%m/%d %j"));
            d.calendarFormat = "%H:%M";
            d.timeZone = NSTimeZone.TimeZoneWithName("Europe/Paris");
            Assert.Equal("%H:%M", d.calendarFormat);
            Assert.Equal("Europe/Paris", d.timeZone.name);
            // Changing the time zone changes only the printed form: 13:05 UTC is 14:05 in Paris in
            // February, shown with the new "%H:%M" format.
            Assert.Equal("14:05", d.description);
        }

        [Fact]
        public void UnreadableDateLeavesNoObject() {
            // An unparseable string gives a wrapper whose native pointer is 0 rather than
            // throwing.
            Assert.Equal(0, new NSCalendarDate("not a date", "%Y-%m-%d").Raw);
        }
    }

    public class NumberFormatterTests : FoundationTest {
        [Fact]
        public void FormatterPropertiesAreKept() {
            var f = new NSNumberFormatter();
            // A format with ';' holds a positive and a negative part, so the negativeFormat read
            // next returns the part after the semicolon.
            f.format = "#,##0.00;(#,##0.00)";
            Assert.Equal("#,##0.00;(#,##0.00)", f.format);
            Assert.Equal("(#,##0.00)", f.negativeFormat);
            f.positiveFormat = "0.0";
            f.negativeFormat = "-0.0";
            Assert.Equal(("0.0", "-0.0"), (f.positiveFormat, f.negativeFormat));
            f.thousandSeparator = "'";
            f.decimalSeparator = ",";
            Assert.Equal(("'", ","), (f.thousandSeparator, f.decimalSeparator));
            f.hasThousandSeparators = false;
            f.allowsFloats = false;
            f.localizesFormat = true;
            Assert.Equal((false, false, true), (f.hasThousandSeparators, f.allowsFloats, f.localizesFormat));
            f.minimum = NSDecimalNumber.DecimalNumberWithString("-5");
            f.maximum = NSDecimalNumber.DecimalNumberWithString("100");
            Assert.Equal(("-5", "100"), (f.minimum.descriptionWithLocale(null), f.maximum.descriptionWithLocale(null)));
            var handler = new NSDecimalNumberHandler(NSRoundingMode.NSRoundBankers, 1, false, false, false, false);
            f.roundingBehavior = handler;
            // The formatter must return the same handler object, so native pointers are compared.
            Assert.Equal(handler.Raw, f.roundingBehavior.Raw);
            var zero = new NSAttributedString("zero");
            f.attributedStringForZero = zero;
            f.attributedStringForNil = new NSAttributedString("nil");
            f.attributedStringForNotANumber = new NSAttributedString("nan");
            Assert.True(f.attributedStringForZero.isEqualToAttributedString(zero));
            Assert.Equal(("nil", "nan"), (f.attributedStringForNil.string_, f.attributedStringForNotANumber.string_));
            NSDictionary red = NSDictionary.DictionaryWithObject_forKey("red", "color");
            f.textAttributesForNegativeValues = red;
            f.textAttributesForPositiveValues = NSDictionary.DictionaryWithObject_forKey("blue", "color");
            Assert.True(f.textAttributesForNegativeValues.isEqualToDictionary(red));
            Assert.Equal("blue", f.textAttributesForPositiveValues.objectForKey("color"));
        }
    }

    /// <summary>
    /// Looks up built-in transformers by name and registers a new one.
    /// </summary>
    public class ValueTransformerTests : FoundationTest {
        [Fact]
        public void NamedTransformersAreFoundAndRegistered() {
            NSArray names = NSValueTransformer.ValueTransformerNames;
            foreach (string name in new[] { "NSNegateBoolean", "NSIsNil", "NSIsNotNil", "NSUnarchiveFromData" })
                Assert.True(names.containsObject(name));
            NSValueTransformer negate = NSValueTransformer.ValueTransformerForName("NSNegateBoolean");
            Assert.False(((NSNumber)negate.transformedValue(NSNumber.NumberWithBool(true))).boolValue);
            Assert.True(((NSNumber)negate.reverseTransformedValue(NSNumber.NumberWithBool(false))).boolValue);

            var mine = new NSValueTransformer();
            // Registration is global by name, so afterwards the lookup returns this exact object
            // and the name list contains it.
            NSValueTransformer.SetValueTransformer_forName(mine, "ApftTransformer");
            Assert.Equal(mine.Raw, NSValueTransformer.ValueTransformerForName("ApftTransformer").Raw);
            Assert.True(NSValueTransformer.ValueTransformerNames.containsObject("ApftTransformer"));
            // An unregistered name gives null, not an exception.
            Assert.Null(NSValueTransformer.ValueTransformerForName("ApftNoSuchTransformer"));
        }
    }

    public class SimpleCStringTests : FoundationTest {
        /// <summary>
        /// Passed as the encoding argument in every call below that reads UTF-8 bytes.
        /// </summary>
        const uint UTF8 = 4;

        [Fact]
        public void StringsAreMadeFromCData() {
            // The length argument takes only the first 5 characters of the string.
            Assert.Equal("hello", new NSSimpleCString("hello world", 5u).ToString());
            byte[] utf8 = Encoding.UTF8.GetBytes("héllo");
            nint bytes = Marshal.AllocHGlobal(utf8.Length);
            Marshal.Copy(utf8, 0, bytes, utf8.Length);
            // The bytes are UTF-8, and the multi-byte é must decode correctly, whether read from a
            // raw pointer or, below, from NSData.
            Assert.Equal("héllo", new NSSimpleCString(bytes, (uint)utf8.Length, UTF8).ToString());
            Marshal.FreeHGlobal(bytes);
            Assert.Equal("héllo", new NSSimpleCString(NSData.DataWithBytes_length(utf8, (uint)utf8.Length), UTF8).ToString());

            // A unique temporary file name keeps parallel or repeated runs from clashing.
            string path = Path.Combine(Path.GetTempPath(), "apft-cstring-" + Guid.NewGuid() + ".txt");
            File.WriteAllText(path, "from a file");
            Assert.Equal("from a file", new NSSimpleCString(path).ToString());
            Assert.Equal("from a file", new NSSimpleCString(new NSURL(path)).ToString());
            File.Delete(path);
            // After the file is deleted, construction fails and the wrapper's native pointer is 0.
            Assert.Equal(0, new NSSimpleCString(path).Raw);

            // An x86-64 va_list whose register areas are used up, so its one int comes from the stack area.
            nint args = Marshal.AllocHGlobal(8), list = Marshal.AllocHGlobal(24);
            // The single 8-byte stack slot holds the int 7 that "%d" reads.
            Marshal.WriteInt64(args, 7);
            // gp_offset 48 and fp_offset 176 are the ends of the general-purpose and
            // floating-point register save areas, so va_arg reads the overflow area at offset 8;
            // the register save area pointer at 16 is left null.
            Marshal.WriteInt32(list, 48);
            Marshal.WriteInt32(list, 4, 176);
            Marshal.WriteIntPtr(list, 8, args);
            Marshal.WriteIntPtr(list, 16, 0);
            Assert.Equal("7 apples", new NSSimpleCString("%d apples", list).ToString());
            // Reading the argument advanced the overflow pointer in this shared list, so it is
            // reset before the list is used a second time.
            Marshal.WriteIntPtr(list, 8, args);
            Assert.Equal("7 pears", new NSSimpleCString("%d pears", null, list).ToString());
            Marshal.FreeHGlobal(list);
            Marshal.FreeHGlobal(args);
        }
    }
}
