/*
 * Extends the NSArray wrapper with one mutating call, addObject, which appends a managed object
 * after converting it with Net2NS.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a native mutable array.</summary>
    public partial class NSMutableArray : NSArray {
        protected internal static nint _NSMutableArray_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSMutableArrayVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSMutableArrayVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern void NSMutableArray_addObject1(nint THIS, nint p0);

        /// <summary>
        /// Hands the pointer and the release flag to the NSArray constructor unchanged.
        /// </summary>
        protected internal NSMutableArray(nint raw, bool release) : base(raw, release) { }
        public NSMutableArray() { }

        protected internal static nint NSMutableArray_classPtr {
            get {
                if (_NSMutableArray_classPtr == IntPtr.Zero)
                    _NSMutableArray_classPtr = Class.Get("NSMutableArray");
                return _NSMutableArray_classPtr;
            }
        }

        public static bool _Verbose {
            get { return IsNSMutableArrayVerbose(); }
            set { SetNSMutableArrayVerbose(value); }
        }

        public void addObject(object p0) {
            // The array changes in place through Raw and nothing is returned. Adding the same
            // object twice stores it twice, since arrays keep duplicates.
            NSMutableArray_addObject1(Raw, Net2NS(p0));
        }
    }
}
