/*
 * Wraps the native NSScriptWhoseTest, the base class of NSLogicalTest. It exposes the test's
 * evaluation as isTrue and its coder-based initializer, which NSLogicalTest's NSCoder constructor
 * also calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSScriptWhoseTest : NSObject, INSCoding
    {
        protected internal static nint NSScriptWhoseTest_classPtr { get {
                if (_NSScriptWhoseTest_classPtr == IntPtr.Zero)
                {
                    _NSScriptWhoseTest_classPtr = Class.Get ("NSScriptWhoseTest");
                }
                return _NSScriptWhoseTest_classPtr;
        } }

        protected internal static nint _NSScriptWhoseTest_classPtr;

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern System.Boolean IsNSScriptWhoseTestVerbose();

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern void SetNSScriptWhoseTestVerbose(System.Boolean verbose);

        public static bool _Verbose
        {
            get
            {
                return IsNSScriptWhoseTestVerbose();
            }
            set
            {
                SetNSScriptWhoseTestVerbose(value);
            }
        }

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Boolean NSScriptWhoseTest_isTrue0(IntPtr THIS);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSScriptWhoseTest_initWithCoder1(IntPtr THIS, IntPtr p0);
        /// <summary>
        /// Wraps an existing native handle. The NSCoder constructor below instead passes a freshly
        /// allocated handle with release set to true.
        /// </summary>
        protected internal NSScriptWhoseTest(nint raw, bool release) : base(raw, release) { }
        public NSScriptWhoseTest() : base() { }
        /// <summary>
        /// The native object is allocated, then initialized from the coder; this wrapper keeps the
        /// handle the init returns.
        /// </summary>
        public NSScriptWhoseTest(NSCoder p0) : this(Alloc(typeof(NSScriptWhoseTest)), true) {
            this.initWithCoder(p0);
        }
        /// <summary>
        /// Not cached: each read asks the native object to evaluate the test again.
        /// </summary>
        public bool isTrue {
            get { return NSScriptWhoseTest_isTrue0(this.Raw); }
        }
        public object initWithCoder(NSCoder p0)
        {
            // Passes this.Raw from the constructor's allocation, and Init receives whatever the
            // native init returns. Both constructors that call this method, here and in
            // NSLogicalTest, ignore its return value.
            return Init(NSScriptWhoseTest_initWithCoder1(this.Raw, Net2NS(p0)));
        }
    }
}
