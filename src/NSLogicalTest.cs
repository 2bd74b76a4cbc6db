/*
 * Builds native scripting tests out of other tests: either an array of tests joined by AND or OR,
 * or a single test negated. Evaluation then runs through the isTrue property inherited from
 * NSScriptWhoseTest. The class pointer and _Verbose follow the same lazy-lookup, glue-backed
 * pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    /// <summary>
    /// Combines other scripting tests; each constructor allocates the native object and then calls
    /// one native initializer.
    /// </summary>
    public class NSLogicalTest : NSScriptWhoseTest
    {
        protected internal static nint NSLogicalTest_classPtr { get {
                if (_NSLogicalTest_classPtr == IntPtr.Zero)
                {
                    _NSLogicalTest_classPtr = Class.Get ("NSLogicalTest");
                }
                return _NSLogicalTest_classPtr;
        } }

        protected internal static nint _NSLogicalTest_classPtr;

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern System.Boolean IsNSLogicalTestVerbose();

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern void SetNSLogicalTestVerbose(System.Boolean verbose);

        public static bool _Verbose
        {
            get
            {
                return IsNSLogicalTestVerbose();
            }
            set
            {
                SetNSLogicalTestVerbose(value);
            }
        }

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSLogicalTest_initAndTestWithTests1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSLogicalTest_initOrTestWithTests1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSLogicalTest_initNotTestWithTest1(IntPtr THIS, IntPtr p0);
        protected internal NSLogicalTest(nint raw, bool release) : base(raw, release) { }
        public NSLogicalTest() : base() { }
        /// <summary>
        /// C# allows only one constructor taking an NSArray, so this one always builds the AND
        /// form. The OR form has no constructor and is reached only through initOrTestWithTests.
        /// </summary>
        public NSLogicalTest(NSArray p0) : this(Alloc(typeof(NSLogicalTest)), true) {
            this.initAndTestWithTests(p0);
        }
        /// <summary>
        /// Any NSScriptWhoseTest, including another NSLogicalTest, selects this overload and yields
        /// its negation.
        /// </summary>
        public NSLogicalTest(NSScriptWhoseTest p0) : this(Alloc(typeof(NSLogicalTest)), true) {
            this.initNotTestWithTest(p0);
        }
        public NSLogicalTest(NSCoder p0) : this(Alloc(typeof(NSLogicalTest)), true) {
            // initWithCoder is inherited from NSScriptWhoseTest, so this call goes through that
            // class's glue entry point with this object's handle.
            this.initWithCoder(p0);
        }
        /// <summary>
        /// These initializers keep the native result as this wrapper's handle and return this, or
        /// null.
        /// </summary>
        public object initAndTestWithTests(NSArray p0)
        {
            return Init(NSLogicalTest_initAndTestWithTests1(this.Raw, Net2NS(p0)));
        }
        public object initOrTestWithTests(NSArray p0)
        {
            return Init(NSLogicalTest_initOrTestWithTests1(this.Raw, Net2NS(p0)));
        }
        public object initNotTestWithTest(NSScriptWhoseTest p0)
        {
            // AND and OR take an NSArray of tests, while NOT takes a single test. In each case the
            // Net2NS result is the only argument after this.Raw.
            return Init(NSLogicalTest_initNotTestWithTest1(this.Raw, Net2NS(p0)));
        }
    }
}
