/*
 * Wraps a native script-object specifier that picks a container's elements by a test and records
 * where the matching range starts and ends. Its constructors allocate the native object and run
 * the matching init. Afterwards, properties read and write the test, the start and end indexes,
 * and the start and end subelement identifiers through FoundationGlue calls on Raw. Indexes and
 * identifiers cross the boundary unconverted, while the test object goes through Net2NS and
 * NS2Net.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    public class NSWhoseSpecifier : NSScriptObjectSpecifier {
        protected internal NSWhoseSpecifier(IntPtr raw, bool release) 
        : base(raw, release) {
        }
        public NSWhoseSpecifier () {
        }
        /// <summary>
        /// Per-class verbosity flag kept in the native library and reached through _Verbose.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected static extern bool IsNSWhoseSpecifierVerbose ();

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected static extern void SetNSWhoseSpecifierVerbose (bool verbose);

        /// <summary>
        /// Class pointer cache; zero means the lookup has not yet succeeded.
        /// </summary>
        protected internal static IntPtr _NSWhoseSpecifier_classPtr;

        protected internal static IntPtr NSWhoseSpecifier_classPtr {
            get {
                // Looks the class up by name only while the cache is zero, then reuses it.
                if (_NSWhoseSpecifier_classPtr == IntPtr.Zero) {
                    _NSWhoseSpecifier_classPtr = Class.Get ("NSWhoseSpecifier");
                }
                return _NSWhoseSpecifier_classPtr;
            }
        }
    
        public static bool _Verbose {
            get { return IsNSWhoseSpecifierVerbose (); }
            set { SetNSWhoseSpecifierVerbose (value); }
        }

        /// <summary>
        /// NSWhoseSubelementIdentifier values are passed and returned by the marshaler as they are,
        /// with no Net2NS step, so their managed layout is exactly what the native side receives.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSWhoseSpecifier_setStartSubelementIdentifier1
        (IntPtr THIS, NSWhoseSubelementIdentifier p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSWhoseSpecifier_test0
        (IntPtr THIS);

        /// <summary>
        /// Indexes travel as plain ints in both directions.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSWhoseSpecifier_setStartSubelementIndex1
        (IntPtr THIS, int p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSWhoseSpecifier_setEndSubelementIdentifier1
        (IntPtr THIS, NSWhoseSubelementIdentifier p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern NSWhoseSubelementIdentifier NSWhoseSpecifier_endSubelementIdentifier0
        (IntPtr THIS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSWhoseSpecifier_setEndSubelementIndex1
        (IntPtr THIS, int p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSWhoseSpecifier_setTest1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern int NSWhoseSpecifier_startSubelementIndex0
        (IntPtr THIS);

        /// <summary>
        /// Four arguments after THIS, in order: class description, container specifier, key and
        /// test. The caller converts all four to native pointers.
        /// </summary>
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSWhoseSpecifier_initWithContainerClassDescription_containerSpecifier_key_test4
        (IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern int NSWhoseSpecifier_endSubelementIndex0
        (IntPtr THIS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern NSWhoseSubelementIdentifier NSWhoseSpecifier_startSubelementIdentifier0
        (IntPtr THIS);

        /// <summary>
        /// The getter and the setter each make their own native call; the wrapper keeps no copy of
        /// the value.
        /// </summary>
        public NSWhoseSubelementIdentifier startSubelementIdentifier {
            get {
                var __obj = this;
                return NSWhoseSpecifier_startSubelementIdentifier0 (__obj.Raw);

            }
            set {
                var __obj = this;
                NSWhoseSpecifier_setStartSubelementIdentifier1 (__obj.Raw, value);

            }
        }

        /// <summary>
        /// Each constructor allocates the native specifier and then runs the matching init method,
        /// whose return value the wrapper keeps.
        /// </summary>
        public NSWhoseSpecifier(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2, NSScriptWhoseTest p3) : this(Alloc(typeof(NSWhoseSpecifier)), true) {
            var __obj = this;
            __obj.initWithContainerClassDescription_containerSpecifier_key_test (p0, p1, p2, p3);
        }

        /// <summary>
        /// Shorter form without a test; the test property can set one afterwards.
        /// </summary>
        public NSWhoseSpecifier(NSScriptObjectSpecifier p0, string p1) : this(Alloc(typeof(NSWhoseSpecifier)), true) {
            var __obj = this;
            __obj.initWithContainerSpecifier_key (p0, p1);
        }

        public NSWhoseSpecifier(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2) : this(Alloc(typeof(NSWhoseSpecifier)), true) {
            var __obj = this;
            __obj.initWithContainerClassDescription_containerSpecifier_key (p0, p1, p2);
        }

        /// <summary>
        /// The setter converts the test with Net2NS. The getter casts NS2Net's result, which throws
        /// InvalidCastException if it is not an NSScriptWhoseTest.
        /// </summary>
        public NSScriptWhoseTest test {
            get {
                var __obj = this;
                return (NSScriptWhoseTest)NSObject.NS2Net(NSWhoseSpecifier_test0 (__obj.Raw));

            }
            set {
                var __obj = this;
                NSWhoseSpecifier_setTest1 (__obj.Raw, NSObject.Net2NS (value));

            }
        }

        /// <summary>
        /// The wrapper does no range check of its own; the int goes straight to native code, and
        /// the getter returns whatever native code reports.
        /// </summary>
        public int startSubelementIndex {
            get {
                var __obj = this;
                return NSWhoseSpecifier_startSubelementIndex0 (__obj.Raw);

            }
            set {
                var __obj = this;
                NSWhoseSpecifier_setStartSubelementIndex1 (__obj.Raw, value);

            }
        }

        /// <summary>
        /// Converts all four arguments before the call, the key string included, and hands the
        /// returned pointer to Init.
        /// </summary>
        public object initWithContainerClassDescription_containerSpecifier_key_test(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2, NSScriptWhoseTest p3) {
            var __obj = this;
            return Init(NSWhoseSpecifier_initWithContainerClassDescription_containerSpecifier_key_test4 (__obj.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1), NSObject.Net2NS (p2), NSObject.Net2NS (p3)) );

        }

        /// <summary>
        /// Decoding constructor: it allocates like the others, then calls initWithCoder on this
        /// instance with the coder.
        /// </summary>
        public NSWhoseSpecifier(NSCoder p0) : this(Alloc(typeof(NSWhoseSpecifier)), true) {
            initWithCoder (p0);
        }

        /// <summary>
        /// Counterpart of startSubelementIdentifier for the end of the range, with the same
        /// unconverted pass-through.
        /// </summary>
        public NSWhoseSubelementIdentifier endSubelementIdentifier {
            get {
                var __obj = this;
                return NSWhoseSpecifier_endSubelementIdentifier0 (__obj.Raw);

            }
            set {
                var __obj = this;
                NSWhoseSpecifier_setEndSubelementIdentifier1 (__obj.Raw, value);

            }
        }

        /// <summary>
        /// Counterpart of startSubelementIndex for the end of the range; each get and set is one
        /// native call.
        /// </summary>
        public int endSubelementIndex {
            get {
                var __obj = this;
                return NSWhoseSpecifier_endSubelementIndex0 (__obj.Raw);

            }
            set {
                var __obj = this;
                NSWhoseSpecifier_setEndSubelementIndex1 (__obj.Raw, value);

            }
        }

    }
}
