/*
 * Wraps the native NSKeyedUnarchiver class for managed code. Instance methods pass this.Raw and
 * their arguments, each converted by Net2NS, to matching FoundationGlue entry points, and object
 * results are wrapped with NS2Net. Static methods pass the lazily looked-up class pointer in place
 * of an instance. A keyed read runs in this order: construct with NSData, which allocates and then
 * calls initForReadingWithData, then make any number of decode calls, then call finishDecoding.
 * UnarchiveObjectWithData and UnarchiveObjectWithFile decode a whole archive in one call, without
 * this class's constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSKeyedUnarchiver : NSCoder
    {
        /// <summary>
        /// The native class is looked up on first access and cached in the backing field. A zero
        /// handle counts as not yet looked up, so a lookup that returns zero is repeated on every
        /// access. Every static call in this class passes this value as its CLASS argument.
        /// </summary>
        protected internal static nint NSKeyedUnarchiver_classPtr { get {
                if (_NSKeyedUnarchiver_classPtr == IntPtr.Zero)
                {
                    _NSKeyedUnarchiver_classPtr = Class.Get ("NSKeyedUnarchiver");
                }
                return _NSKeyedUnarchiver_classPtr;
        } }

        protected internal static nint _NSKeyedUnarchiver_classPtr;

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern System.Boolean IsNSKeyedUnarchiverVerbose();

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern void SetNSKeyedUnarchiverVerbose(System.Boolean verbose);

        /// <summary>
        /// No managed field holds this setting. Both accessors go straight to the glue library, so
        /// the setting belongs to the class as a whole, not to one instance.
        /// </summary>
        public static bool _Verbose
        {
            get
            {
                return IsNSKeyedUnarchiverVerbose();
            }
            set
            {
                SetNSKeyedUnarchiverVerbose(value);
            }
        }

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSKeyedUnarchiver_classForClassName1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern Double NSKeyedUnarchiver_decodeDoubleForKey1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSKeyedUnarchiver_delegate0(IntPtr THIS);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern void NSKeyedUnarchiver_setClass_forClassName2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern void NSKeyedUnarchiver__setClass_forClassName2(IntPtr CLASS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSKeyedUnarchiver_decodeObjectForKey1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Int64 NSKeyedUnarchiver_decodeInt64ForKey1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Boolean NSKeyedUnarchiver_decodeBoolForKey1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern void NSKeyedUnarchiver_finishDecoding0(IntPtr THIS);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Int32 NSKeyedUnarchiver_decodeInt32ForKey1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSKeyedUnarchiver__classForClassName1(IntPtr CLASS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSKeyedUnarchiver__unarchiveObjectWithData1(IntPtr CLASS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSKeyedUnarchiver_initForReadingWithData1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSKeyedUnarchiver__unarchiveObjectWithFile1(IntPtr CLASS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.IntPtr NSKeyedUnarchiver_decodeBytesForKey_returnedLength2(IntPtr THIS, IntPtr p0, IntPtr p1);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Int32 NSKeyedUnarchiver_decodeIntForKey1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Boolean NSKeyedUnarchiver_containsValueForKey1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern float NSKeyedUnarchiver_decodeFloatForKey1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern void NSKeyedUnarchiver_setDelegate1(IntPtr THIS, IntPtr p0);
        /// <summary>
        /// Wraps an existing handle and hands the release flag to the base class. The NSData
        /// constructor below passes true for the object it allocates.
        /// </summary>
        protected internal NSKeyedUnarchiver(nint raw, bool release) : base(raw, release) { }
        public NSKeyedUnarchiver() : base() { }
        /// <summary>
        /// Allocates a native unarchiver, then initializes it for reading; this wrapper keeps the
        /// object that initForReadingWithData returns.
        /// </summary>
        public NSKeyedUnarchiver(NSData p0) : this(Alloc(typeof(NSKeyedUnarchiver)), true) {
            // The object that initForReadingWithData returns is discarded here, so the caller of
            // this constructor never sees it.
            this.initForReadingWithData(p0);
        }
        public Class classForClassName(System.String p0)
        {
            // A null result passes the cast to Class, but any other type from NS2Net makes it
            // throw InvalidCastException.
            return (Class) NS2Net(NSKeyedUnarchiver_classForClassName1(this.Raw, Net2NS(p0)));
        }
        public System.Double decodeDoubleForKey(System.String p0)
        {
            return NSKeyedUnarchiver_decodeDoubleForKey1(this.Raw, Net2NS(p0));
        }
        public void setClass_forClassName(Class p0, System.String p1)
        {
            // Passing this.Raw sets the name-to-class mapping on this unarchiver alone.
            // SetClass_forClassName below sends the same pair to the class pointer, which
            // registers it for the class as a whole.
            NSKeyedUnarchiver_setClass_forClassName2(this.Raw, Net2NS(p0), Net2NS(p1));
        }
        public static void SetClass_forClassName(Class p0, System.String p1)
        {
            NSKeyedUnarchiver__setClass_forClassName2(NSKeyedUnarchiver_classPtr, Net2NS(p0), Net2NS(p1));
        }
        public object decodeObjectForKey(System.String p0)
        {
            // Unlike classForClassName, this result is not cast, so callers must check or cast the
            // returned object themselves.
            return NS2Net(NSKeyedUnarchiver_decodeObjectForKey1(this.Raw, Net2NS(p0)));
        }
        public System.Int64 decodeInt64ForKey(System.String p0)
        {
            return NSKeyedUnarchiver_decodeInt64ForKey1(this.Raw, Net2NS(p0));
        }
        public System.Boolean decodeBoolForKey(System.String p0)
        {
            return NSKeyedUnarchiver_decodeBoolForKey1(this.Raw, Net2NS(p0));
        }
        public void finishDecoding()
        {
            // Ends decoding on the native object, so it belongs after the last keyed decode on
            // this unarchiver.
            NSKeyedUnarchiver_finishDecoding0(this.Raw);
        }
        public System.Int32 decodeInt32ForKey(System.String p0)
        {
            // decodeInt32ForKey and decodeIntForKey both return Int32 here, but each calls its own
            // glue entry point and so reaches its own native method.
            return NSKeyedUnarchiver_decodeInt32ForKey1(this.Raw, Net2NS(p0));
        }
        public static Class ClassForClassName(System.String p0)
        {
            return (Class) NS2Net(NSKeyedUnarchiver__classForClassName1(NSKeyedUnarchiver_classPtr, Net2NS(p0)));
        }
        public static object UnarchiveObjectWithData(NSData p0)
        {
            // Decodes the whole archive in one native call on the class pointer. The root object
            // comes back through NS2Net without a cast.
            return NS2Net(NSKeyedUnarchiver__unarchiveObjectWithData1(NSKeyedUnarchiver_classPtr, Net2NS(p0)));
        }
        /// <summary>
        /// The wrapper keeps the result of the native init; returns this, or null when init failed.
        /// </summary>
        public object initForReadingWithData(NSData p0)
        {
            return Init(NSKeyedUnarchiver_initForReadingWithData1(this.Raw, Net2NS(p0)));
        }
        public static object UnarchiveObjectWithFile(System.String p0)
        {
            // Works like UnarchiveObjectWithData, except that the path string is converted with
            // Net2NS and the native side reads the file.
            return NS2Net(NSKeyedUnarchiver__unarchiveObjectWithFile1(NSKeyedUnarchiver_classPtr, Net2NS(p0)));
        }
        public nint decodeBytesForKey_returnedLength(System.String p0, nint p1)
        {
            // p1 is passed to the glue unchanged rather than through Net2NS, and the returned nint
            // is not wrapped by NS2Net. Both are therefore raw native values that the caller
            // handles directly.
            return NSKeyedUnarchiver_decodeBytesForKey_returnedLength2(this.Raw, Net2NS(p0), p1);
        }
        public System.Int32 decodeIntForKey(System.String p0)
        {
            return NSKeyedUnarchiver_decodeIntForKey1(this.Raw, Net2NS(p0));
        }
        public System.Boolean containsValueForKey(System.String p0)
        {
            // Foundation's keyed decode methods return a zero value for an absent key. For
            // example, decodeIntForKey gives 0 both for a stored 0 and for a missing key, and this
            // check tells the two cases apart.
            return NSKeyedUnarchiver_containsValueForKey1(this.Raw, Net2NS(p0));
        }
        public float decodeFloatForKey(System.String p0)
        {
            return NSKeyedUnarchiver_decodeFloatForKey1(this.Raw, Net2NS(p0));
        }
        public object delegate_ {
            // Each get asks the native object again and wraps the answer with NS2Net. The setter
            // passes the value through Net2NS, and this wrapper keeps no field for it.
            get { return NS2Net(NSKeyedUnarchiver_delegate0(this.Raw)); }
            set { NSKeyedUnarchiver_setDelegate1(this.Raw, Net2NS(value)); }
        }
    }
}
