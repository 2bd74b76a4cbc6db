/*
 * Exposes the native value-transformer class to .NET. Instance members send a value through a
 * transformer in either direction, converting it with NSObject.Net2NS on the way in and
 * NSObject.NS2Net on the way out. Static members reach the class itself through a lazily cached
 * class pointer, covering the named-transformer registry (register, look up, list names) and
 * class-wide queries.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    public class NSValueTransformer : NSObject {
        protected internal NSValueTransformer(IntPtr raw, bool release) 
        : base(raw, release) {
        }
        public NSValueTransformer () {
        }
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected static extern bool IsNSValueTransformerVerbose ();

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected static extern void SetNSValueTransformerVerbose (bool verbose);

        /// <summary>
        /// Cache for the native class pointer; it is filled by the first successful lookup below.
        /// </summary>
        protected internal static IntPtr _NSValueTransformer_classPtr;

        protected internal static IntPtr NSValueTransformer_classPtr {
            get {
                // Looked up by name only while the cache is still zero; later reads reuse the
                // stored pointer.
                if (_NSValueTransformer_classPtr == IntPtr.Zero) {
                    _NSValueTransformer_classPtr = Class.Get ("NSValueTransformer");
                }
                return _NSValueTransformer_classPtr;
            }
        }
    
        /// <summary>
        /// The value lives in the native library; this property only forwards get and set.
        /// </summary>
        public static bool _Verbose {
            get { return IsNSValueTransformerVerbose (); }
            set { SetNSValueTransformerVerbose (value); }
        }

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSValueTransformer_reverseTransformedValue1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSValueTransformer__allowsReverseTransformation0
        (IntPtr CLASS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern void NSValueTransformer__setValueTransformer_forName2
        (IntPtr CLASS, IntPtr p0, IntPtr p1);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSValueTransformer__valueTransformerForName1
        (IntPtr CLASS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSValueTransformer__transformedValueClass0
        (IntPtr CLASS);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSValueTransformer_transformedValue1
        (IntPtr THIS, IntPtr p0);

        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern IntPtr NSValueTransformer__valueTransformerNames0
        (IntPtr CLASS);

        /// <summary>
        /// Takes and returns plain objects, so the input and output types depend on what Net2NS and
        /// NS2Net produce.
        /// </summary>
        public object reverseTransformedValue(object p0) {
            var __obj = this;
            return NSObject.NS2Net(NSValueTransformer_reverseTransformedValue1 (__obj.Raw, NSObject.Net2NS (p0)) );

        }

        /// <summary>
        /// Registers p0 under the name p1 at class level; ValueTransformerForName with the same
        /// name reads the registration back through another native call.
        /// </summary>
        public static void SetValueTransformer_forName(NSValueTransformer p0, string p1) {
            NSValueTransformer__setValueTransformer_forName2 (NSValueTransformer_classPtr, NSObject.Net2NS (p0), NSObject.Net2NS (p1));

        }

        public static NSValueTransformer ValueTransformerForName(string p0) {
            return (NSValueTransformer)NSObject.NS2Net(NSValueTransformer__valueTransformerForName1 (NSValueTransformer_classPtr, NSObject.Net2NS (p0)));

        }

        /// <summary>
        /// A static member always sends NSValueTransformer's own class pointer. The answer is
        /// therefore for the base class, even when the member is reached through a subclass name.
        /// </summary>
        public static bool AllowsReverseTransformation {
            get {
                return NSValueTransformer__allowsReverseTransformation0 (NSValueTransformer_classPtr);

            }
        }

        public object transformedValue(object p0) {
            var __obj = this;
            return NSObject.NS2Net(NSValueTransformer_transformedValue1 (__obj.Raw, NSObject.Net2NS (p0)) );

        }

        /// <summary>
        /// Same base-class pointer; the result is cast to the managed Class wrapper, so a different
        /// converted type throws InvalidCastException.
        /// </summary>
        public static Class TransformedValueClass {
            get {
                return (Class)NSObject.NS2Net(NSValueTransformer__transformedValueClass0 (NSValueTransformer_classPtr));

            }
        }

        public static NSArray ValueTransformerNames {
            get {
                return (NSArray)NSObject.NS2Net(NSValueTransformer__valueTransformerNames0 (NSValueTransformer_classPtr));

            }
        }

    }
}
