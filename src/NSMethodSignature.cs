/*
 * Gives read-only access to a native method signature: the argument count, frame size, return type
 * and length, the one-way flag, and the type string of each argument. Every member calls its glue
 * entry with Raw on each read. The two string members copy the native C string into a new .NET
 * string with Marshal.PtrToStringAnsi.
 */
using System;



namespace Apple.Foundation {


    public class NSMethodSignature : NSObject {
        // @interface NSMethodSignature : NSObject

        protected internal static IntPtr _NSMethodSignature_classPtr;

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static bool IsNSMethodSignatureVerbose();

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected extern static void SetNSMethodSignatureVerbose(bool verbose);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static uint NSMethodSignature_numberOfArguments0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static uint NSMethodSignature_frameLength0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSMethodSignature_methodReturnType0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static System.IntPtr NSMethodSignature_getArgumentTypeAtIndex1(System.IntPtr THIS, uint p0);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static uint NSMethodSignature_methodReturnLength0(System.IntPtr THIS);
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal extern static bool NSMethodSignature_isOneway0(System.IntPtr THIS);

        protected internal NSMethodSignature(IntPtr raw, bool release) : base(raw, release) { }

        public NSMethodSignature() {
        }




        /// <summary>
        /// The index goes to native code unchecked, so keep it below numberOfArguments; for
        /// example, use indexes 0, 1 and 2 when numberOfArguments is 3. PtrToStringAnsi copies
        /// bytes up to the first zero byte and returns null for a zero pointer.
        /// </summary>
        public string getArgumentTypeAtIndex(uint p0) {
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(NSMethodSignature_getArgumentTypeAtIndex1(Raw, p0));
        }



        protected internal static IntPtr NSMethodSignature_classPtr {
            get {
                if (_NSMethodSignature_classPtr == 0) {
                    _NSMethodSignature_classPtr = Apple.Foundation.Class.Get ("NSMethodSignature");
                }
                return _NSMethodSignature_classPtr;
            }
        }

        public static bool _Verbose {
            get {
                return IsNSMethodSignatureVerbose();
            }
            set {
                SetNSMethodSignatureVerbose(value);
            }
        }

        /// <summary>
        /// The number of arguments the signature describes, and the exclusive upper bound for
        /// getArgumentTypeAtIndex.
        /// </summary>
        public uint numberOfArguments {
            get {
                return NSMethodSignature_numberOfArguments0(Raw);
            }
        }

        /// <summary>
        /// Sizes come back from the glue as 32-bit unsigned values, so they are never negative.
        /// </summary>
        public uint frameLength {
            get {
                return NSMethodSignature_frameLength0(Raw);
            }
        }

        /// <summary>
        /// Each read allocates a fresh string from the native type encoding, so store it in a local
        /// if you read it in a loop.
        /// </summary>
        public string methodReturnType {
            get {
                return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(NSMethodSignature_methodReturnType0(Raw));
            }
        }

        public uint methodReturnLength {
            get {
                return NSMethodSignature_methodReturnLength0(Raw);
            }
        }

        /// <summary>
        /// True when the signature is marked one-way; the flag is read through the glue on each
        /// access.
        /// </summary>
        public bool isOneway {
            get {
                return NSMethodSignature_isOneway0(Raw);
            }
        }




    }



}
