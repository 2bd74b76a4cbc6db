/*
 * Wraps the native formatter base class. Besides the shared class-handle and verbose plumbing, it
 * offers only initialization from an archive.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native formatter, the base of NSNumberFormatter.</summary>
    public partial class NSFormatter : NSObject {
        protected internal static nint _NSFormatter_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSFormatterVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSFormatterVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSFormatter_initWithCoder1(nint THIS, nint p0);

        protected internal NSFormatter(nint raw, bool release) : base(raw, release) { }
        public NSFormatter() { }

        protected internal static nint NSFormatter_classPtr {
            get {
                if (_NSFormatter_classPtr == IntPtr.Zero)
                    _NSFormatter_classPtr = Class.Get("NSFormatter");
                return _NSFormatter_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSFormatterVerbose(); }
            set { SetNSFormatterVerbose(value); }
        }

        public object initWithCoder(NSCoder p0) {
            // Net2NS converts the archive reader p0. Raw is the receiver, so this only applies to
            // an instance that already holds an allocated native pointer, and Init receives
            // whatever pointer the native init returns.
            return Init(NSFormatter_initWithCoder1(Raw, Net2NS(p0)));
        }
    }
}
