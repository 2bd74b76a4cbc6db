/*
 * These tests drive the scripting classes: object specifiers, whose tests, command descriptions,
 * the suite registry, standard commands, coercion and the shared execution context. The model is
 * built in the constructor and set as the context's top-level object. xUnit creates a new instance
 * for each test, so every test starts with windows A, B and C and an empty trash, while the suite
 * registry and coercion handler are shared and keep what earlier tests registered. NameIs,
 * Suspender and DateCoercer are managed objects that the scripting classes call by selector name
 * (isTrue, secondsOf:toClass:). A failed evaluation shows up as a null result together with an
 * error number on the specifier or command.
 */
using System;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    public class ScriptingTests : FoundationTest {
        /// <summary>A whose test of the managed side: true when the element being tested has the name.</summary>
        sealed class NameIs {
            readonly string name;
            public NameIs(string p0) { name = p0; }
            public bool isTrue() {
                // Reads whatever element is being tested from the shared context, which must be a
                // dictionary or the cast throws, and compares its "name" with the stored name.
                return name.Equals(((NSDictionary)NSScriptExecutionContext.SharedScriptExecutionContext.objectBeingTested).objectForKey("name"));
            }
        }

        /// <summary>A whose test that, on its first call, suspends the current command and resumes it when asked to.</summary>
        sealed class Suspender {
            /// <summary>
            /// Current is set on the first call; WhileSuspended records CurrentCommand immediately
            /// after suspending, and the tests expect it to be null.
            /// </summary>
            public NSScriptCommand Current, WhileSuspended;
            public object Result;
            public bool Resume;
            public bool isTrue() {
                // Only the first element tested suspends; every later element just passes.
                if (Current == null) {
                    Current = NSScriptCommand.CurrentCommand;
                    Current.suspendExecution();
                    WhileSuspended = NSScriptCommand.CurrentCommand;
                    // With Resume false the command stays suspended, executeCommand returns null,
                    // and the caller resumes it afterwards.
                    if (Resume)
                        Current.resumeExecutionWithResult(Result);
                }
                return true;
            }
        }

        /// <summary>A coercer of the managed side: a date's seconds since the reference date.</summary>
        sealed class DateCoercer {
            public object secondsOf_toClass(object p0, Class p1) {
                // The target class argument is ignored; the result is always a double-valued
                // NSNumber.
                return NSNumber.NumberWithDouble(((NSDate)p0).timeIntervalSinceReferenceDate);
            }
        }

        NSArray windows, trash;
        NSDictionary top;

        /// <summary>topLevelObject = {windows = ({name=A}, {name=B}, {name=C}), trash = ()}.</summary>
        public ScriptingTests() {
            windows = Array(Dict("name", "A"), Dict("name", "B"), Dict("name", "C"));
            trash = Array();
            top = Dict("windows", windows, "trash", trash);
            // Specifiers with a null container resolve against this object, which is how every
            // test reaches windows and trash.
            NSScriptExecutionContext.SharedScriptExecutionContext.topLevelObject = top;
        }

        /// <summary>A dictionary of alternating keys and values.</summary>
        static NSDictionary Dict(params object[] kv) {
            var keys = new NSMutableArray();
            var values = new NSMutableArray();
            // Arguments come in key and value pairs, so Dict("name", "A") is {name = A}; an odd
            // count throws at kv[i + 1].
            for (int i = 0; i < kv.Length; i += 2) {
                keys.addObject(kv[i]);
                values.addObject(kv[i + 1]);
            }
            return NSDictionary.DictionaryWithObjects_forKeys(values, keys);
        }

        static uint Code(string s) {
            // Packs the first four characters big-endian into a code; for example "abcd" becomes
            // 0x61626364. A shorter string throws.
            return (uint)(s[0] << 24 | s[1] << 16 | s[2] << 8 | s[3]);
        }

        /// <summary>The names of a window, or of an array of them, joined by commas.</summary>
        static string Names(object o) {
            if (o is NSDictionary w)
                return (string)w.objectForKey("name");
            // For an array, valueForKey collects each element's name; for example
            // [{name=A},{name=C}] gives "A,C", and an empty array gives "".
            return ((NSArray)((NSArray)o).valueForKey("name")).componentsJoinedByString(",");
        }

        /// <summary>
        /// The Get entry marks its As argument optional; the Count entry has no Optional key, so
        /// Each is required.
        /// </summary>
        static NSDictionary GetEntry() => Dict("CommandClass", "NSGetCommand", "AppleEventClassCode", "core",
            "AppleEventCode", "getd", "Type", "NSObject", "ResultAppleEventCode", "****",
            "Arguments", Dict("As", Dict("Type", "NSString", "AppleEventCode", "rtyp", "Optional", "YES")));
        static NSDictionary CountEntry() => Dict("CommandClass", "NSCountCommand", "AppleEventClassCode", "core",
            "AppleEventCode", "cnte", "Arguments", Dict("Each", Dict("Type", "NSNumber", "AppleEventCode", "kocl")));

        [Fact]
        public void NameAndMiddleSpecifiersResolveAgainstTheTopLevelObject() {
            // With null container specifiers, the name specifier finds window B in the top-level
            // windows; wrapping it in a "name" property specifier gives the plain string "B".
            var b = new NSNameSpecifier(null, null, "windows", "B");
            Assert.Equal("B", Names(b.objectsByEvaluatingSpecifier));
            Assert.Equal("B", new NSScriptObjectSpecifier(b, "name").objectsByEvaluatingSpecifier);

            var z = new NSNameSpecifier(null, null, "windows", "Z");
            // A missing name gives null and sets a nonzero error number.
            Assert.Null(z.objectsByEvaluatingSpecifier);
            Assert.NotEqual(0, z.evaluationErrorNumber);

            // The two-argument constructor leaves name null; once name is set, evaluation against
            // the explicit container top finds C.
            var unnamed = new NSNameSpecifier(null, "windows");
            Assert.Null(unnamed.name);
            unnamed.name = "C";
            Assert.Equal("C", Names(unnamed.objectsByEvaluatingWithContainers(top)));
            // The middle of three windows is B, at index 1.
            Assert.Equal("B", Names(new NSMiddleSpecifier(null, "windows").objectsByEvaluatingSpecifier));
        }

        [Fact]
        public void WhoseSpecifierFiltersWithLogicalTests() {
            // An empty AND test is true, while `none`, set up as an empty OR, is false.
            // NSLogicalTest(isB) negates isB, and bOrC is an OR of two tests.
            var all = new NSLogicalTest(Array());
            var none = new NSLogicalTest();
            none.initOrTestWithTests(Array());
            var isB = new NSLogicalTest(Array(new NameIs("B")));
            var notB = new NSLogicalTest(isB);
            var bOrC = new NSLogicalTest();
            bOrC.initOrTestWithTests(Array(isB, new NameIs("C")));
            // Every NameIs below reads this element, window B.
            NSScriptExecutionContext.SharedScriptExecutionContext.objectBeingTested = windows.objectAtIndex(1);
            Assert.True(all.isTrue);
            Assert.False(none.isTrue);
            Assert.True(isB.isTrue);
            Assert.False(notB.isTrue);
            Assert.True(bOrC.isTrue);

            var whose = new NSWhoseSpecifier(null, null, "windows", all);
            Assert.Equal("A,B,C", Names(whose.objectsByEvaluatingSpecifier));
            // Indexes count matching elements: with the all-true test, start index 1 alone picks
            // just B, and start 0 with end 1 picks A and B.
            whose.startSubelementIdentifier = NSWhoseSubelementIdentifier.NSIndexSubelement;
            whose.startSubelementIndex = 1;
            Assert.Equal("B", Names(whose.objectsByEvaluatingSpecifier));
            whose.startSubelementIndex = 0;
            whose.endSubelementIdentifier = NSWhoseSubelementIdentifier.NSIndexSubelement;
            whose.endSubelementIndex = 1;
            Assert.Equal("A,B", Names(whose.objectsByEvaluatingSpecifier));
            whose.test = notB;
            // With notB the matches are A and C, so indexes 0 to 1 select "A,C", not A and B.
            Assert.Equal("A,C", Names(whose.objectsByEvaluatingSpecifier));
            // Matching nothing gives an empty array, which Names joins to "".
            Assert.Equal("", Names(new NSWhoseSpecifier(null, null, "windows", none).objectsByEvaluatingSpecifier));
        }

        [Fact]
        public void CommandsAreDescribedAndKeptInTheSuiteRegistry() {
            var get = new NSScriptCommandDescription("Windows", "Get", GetEntry());
            Assert.Equal("Windows", get.suiteName);
            Assert.Equal("Get", get.commandName);
            Assert.Equal("NSGetCommand", get.commandClassName);
            // Each code is checked against the Code packing of the four-character string in the
            // entry.
            Assert.Equal(Code("core"), get.appleEventClassCode);
            Assert.Equal(Code("getd"), get.appleEventCode);
            Assert.Equal("NSObject", get.returnType);
            Assert.Equal(Code("****"), get.appleEventCodeForReturnType);
            Assert.Equal("As", get.argumentNames.objectAtIndex(0));
            Assert.Equal("NSString", get.typeForArgumentWithName("As"));
            Assert.Equal(Code("rtyp"), get.appleEventCodeForArgumentWithName("As"));
            Assert.True(get.isOptionalArgumentWithName("As"));
            Assert.False(new NSScriptCommandDescription("Windows", "Count", CountEntry()).isOptionalArgumentWithName("Each"));

            var registry = NSScriptSuiteRegistry.SharedScriptSuiteRegistry;
            // Loading with a null bundle registers the Windows suite with the Get and Count
            // commands and a class under "cwin".
            registry.loadSuiteWithDictionary_fromBundle(Dict("Name", "Windows", "AppleEventCode", "wind",
                "Commands", Dict("Get", GetEntry(), "Count", CountEntry()),
                "Classes", Dict("NSMutableDictionary", Dict("AppleEventCode", "cwin"))), null);
            Assert.True(registry.suiteNames.containsObject("Windows"));
            Assert.Equal(Code("wind"), registry.appleEventCodeForSuite("Windows"));
            Assert.Equal("Windows", registry.suiteForAppleEventCode(Code("wind")));
            Assert.Equal("Get", registry.commandDescriptionWithAppleEventClass_andAppleEventCode(Code("core"), Code("getd")).commandName);
            // With class and code swapped there is no match, so the lookup returns null.
            Assert.Null(registry.commandDescriptionWithAppleEventClass_andAppleEventCode(Code("getd"), Code("core")));
            // Registering Close adds a third command to the suite, and the "clst" class below
            // makes two classes.
            registry.registerCommandDescription(new NSScriptCommandDescription("Windows", "Close", Dict("AppleEventCode", "clos")));
            Assert.Equal(3u, registry.commandDescriptionsInSuite("Windows").count);

            registry.registerClassDescription(new NSScriptClassDescription("Windows", "NSMutableArray", Dict("AppleEventCode", "clst")));
            Assert.Equal("NSMutableArray", registry.classDescriptionWithAppleEventCode(Code("clst")).className);
            Assert.Equal("NSMutableDictionary", registry.classDescriptionWithAppleEventCode(Code("cwin")).className);
            Assert.Equal(2u, registry.classDescriptionsInSuite("Windows").count);
        }

        [Fact]
        public void CommandsAreBuiltAndExecuted() {
            // The created instance has the type named by CommandClass.
            NSScriptCommand get = new NSScriptCommandDescription("Windows", "Get", GetEntry()).createCommandInstance;
            Assert.IsType<NSGetCommand>(get);
            get.receiversSpecifier = new NSNameSpecifier(null, null, "windows", "B");
            // The As argument is itself a specifier; evaluatedArguments resolves it to the middle
            // window, B.
            get.arguments = Dict("As", new NSMiddleSpecifier(null, "windows"));
            Assert.True(get.isWellFormed);
            Assert.Equal("B", Names(get.executeCommand));
            Assert.Equal("B", Names(get.evaluatedReceivers));
            Assert.Equal("B", Names(get.evaluatedArguments.objectForKey("As")));
            // CurrentCommand is set only during execution.
            Assert.Null(NSScriptCommand.CurrentCommand);

            var suspender = new Suspender { Resume = true, Result = "resumed" };
            var count = new NSCountCommand(new NSScriptCommandDescription("Windows", "Count", CountEntry()));
            // The first element tested suspends the command and resumes it at once with "resumed",
            // which executeCommand returns in place of a count; no command is current while
            // suspended.
            count.receiversSpecifier = new NSWhoseSpecifier(null, null, "windows", new NSLogicalTest(Array(suspender)));
            // Without its required Each argument, Count is not well formed.
            Assert.False(count.isWellFormed);
            count.arguments = Dict("Each", "window");
            Assert.True(count.isWellFormed);
            Assert.Equal("resumed", count.executeCommand);
            Assert.Equal(count.Raw, suspender.Current.Raw);
            Assert.Null(suspender.WhileSuspended);
            Assert.Null(NSScriptCommand.CurrentCommand);
        }

        [Fact]
        public void StandardCommandsActOnTheWindows() {
            var count = new NSCountCommand();
            var bOrC = new NSLogicalTest();
            bOrC.initOrTestWithTests(Array(new NameIs("B"), new NameIs("C")));
            count.receiversSpecifier = new NSWhoseSpecifier(null, null, "windows", bOrC);
            // B and C both match the OR test, so the count is 2.
            Assert.Equal(2, ((NSNumber)count.executeCommand).intValue);

            var delete = new NSDeleteCommand();
            delete.receiversSpecifier = new NSNameSpecifier(null, null, "windows", "B");
            // keySpecifier names window B. Executing removes B from windows and returns null.
            Assert.Equal("B", Names(delete.keySpecifier.objectsByEvaluatingSpecifier));
            Assert.Null(delete.executeCommand);
            Assert.Equal("A,C", Names(windows));

            var clone = new NSCloneCommand();
            clone.receiversSpecifier = new NSNameSpecifier(null, null, "windows", "A");
            // Clone adds a copy of A at the end, giving A,C,A.
            Assert.Equal("A", Names(clone.executeCommand));
            Assert.Equal("A,C,A", Names(windows));

            var move = new NSMoveCommand();
            move.receiversSpecifier = new NSNameSpecifier(null, null, "windows", "C");
            // C moves from windows into trash through a property specifier for trash.
            move.arguments = Dict("ToLocation", new NSScriptObjectSpecifier(null, "trash"));
            Assert.Equal("C", Names(move.executeCommand));
            Assert.Equal("A,A", Names(windows));
            Assert.Equal("C", Names(trash));

            // Registering "cwin" lets the create command map ObjectClass to NSMutableDictionary.
            // It then appends a window named D, giving A,A,D.
            NSScriptSuiteRegistry.SharedScriptSuiteRegistry.registerClassDescription(new NSScriptClassDescription("Windows", "NSMutableDictionary", Dict("AppleEventCode", "cwin")));
            var create = new NSCreateCommand();
            create.arguments = Dict("ObjectClass", "cwin", "KeyDictionary", Dict("name", "D"), "Location", new NSScriptObjectSpecifier(null, "windows"));
            Assert.Equal("NSMutableDictionary", create.createClassDescription.className);
            Assert.Equal("D", create.resolvedKeyDictionary.objectForKey("name"));
            Assert.Equal("D", Names(create.executeCommand));
            Assert.Equal("A,A,D", Names(windows));

            var close = new NSCloseCommand();
            Assert.Equal(NSSaveOptions.NSSaveOptionsAsk, close.saveOptions);
            // SaveOptions is the four-character code "no  ", two trailing spaces included, which
            // maps to NSSaveOptionsNo; with no argument the default is Ask.
            close.arguments = Dict("SaveOptions", "no  ");
            Assert.Equal(NSSaveOptions.NSSaveOptionsNo, close.saveOptions);
        }

        [Fact]
        public void ValuesAreCoerced() {
            var handler = NSScriptCoercionHandler.SharedCoercionHandler;
            // String and number coercions work in both directions by default.
            Assert.Equal(42, ((NSNumber)handler.coerceValue_toClass("42", new Class("NSNumber"))).intValue);
            Assert.Equal("42", handler.coerceValue_toClass(NSNumber.NumberWithInt(42), new Class("NSString")));

            NSDate date = NSDate.DateWithTimeIntervalSinceNow(0);
            // A date cannot be coerced to a number until DateCoercer is registered; after that the
            // result is its seconds since the reference date.
            Assert.Null(handler.coerceValue_toClass(date, new Class("NSNumber")));
            handler.registerCoercer_selector_toConvertFromClass_toClass(new DateCoercer(), "secondsOf:toClass:", new Class("NSDate"), new Class("NSNumber"));
            Assert.Equal(date.timeIntervalSinceReferenceDate, ((NSNumber)handler.coerceValue_toClass(date, new Class("NSNumber"))).doubleValue);
        }

        [Fact]
        public void TheExecutionContextIsSharedAndKeepsItsObjects() {
            var context = NSScriptExecutionContext.SharedScriptExecutionContext;
            // Every access returns the same context, which still holds the top-level object set by
            // the constructor.
            Assert.Equal(context.Raw, NSScriptExecutionContext.SharedScriptExecutionContext.Raw);
            context.objectBeingTested = "tested";
            context.rangeContainerObject = windows;
            Assert.Equal(top.Raw, ((NSObject)context.topLevelObject).Raw);
            Assert.Equal("tested", context.objectBeingTested);
            Assert.Equal(windows.Raw, ((NSObject)context.rangeContainerObject).Raw);
        }

        [Fact]
        public void FailedEvaluationsAndSuspensionsAreReported() {
            var unknownKey = new NSMiddleSpecifier(null, "doors");
            Assert.Null(unknownKey.objectsByEvaluatingSpecifier);
            // An unknown key gives error number 3, and a property of a missing container gives 2.
            Assert.Equal(3, unknownKey.evaluationErrorNumber);
            var inMissing = new NSScriptObjectSpecifier(new NSNameSpecifier(null, null, "windows", "Z"), "name");
            Assert.Null(inMissing.objectsByEvaluatingSpecifier);
            Assert.Equal(2, inMissing.evaluationErrorNumber);

            NSScriptExecutionContext.SharedScriptExecutionContext.objectBeingTested = "kept";
            var whose = new NSWhoseSpecifier(null, null, "windows", new NSLogicalTest(Array()));
            whose.startSubelementIdentifier = NSWhoseSubelementIdentifier.NSIndexSubelement;
            // Start index 3 is past the three matches, which have indexes 0 to 2, so the result is
            // null with error number 4, and objectBeingTested keeps its earlier value.
            whose.startSubelementIndex = 3;
            Assert.Null(whose.objectsByEvaluatingSpecifier);
            Assert.Equal(4, whose.evaluationErrorNumber);
            Assert.Equal("kept", NSScriptExecutionContext.SharedScriptExecutionContext.objectBeingTested);

            var get = new NSGetCommand();
            get.receiversSpecifier = new NSNameSpecifier(null, null, "windows", "Z");
            // A get on a missing window returns null with script error 1; a count with no
            // receivers and no Each returns null with error 5.
            Assert.Null(get.executeCommand);
            Assert.Equal(1, get.scriptErrorNumber);
            var count = new NSCountCommand(new NSScriptCommandDescription("Windows", "Count", CountEntry()));
            Assert.Null(count.executeCommand);
            Assert.Equal(5, count.scriptErrorNumber);

            get.receiversSpecifier = new NSNameSpecifier(null, null, "windows", "A");
            // Suspending before execution does not block the later executeCommand, which still
            // returns A.
            get.suspendExecution();
            Assert.Equal("A", Names(get.executeCommand));
            var suspender = new Suspender();
            get.receiversSpecifier = new NSWhoseSpecifier(null, null, "windows", new NSLogicalTest(Array(suspender)));
            // This Suspender does not resume, so executeCommand returns null; resuming afterwards
            // with "late" leaves no current command.
            Assert.Null(get.executeCommand);
            get.resumeExecutionWithResult("late");
            Assert.Null(NSScriptCommand.CurrentCommand);
        }
    }
}
