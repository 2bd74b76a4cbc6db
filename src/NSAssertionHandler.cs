/*
 * Wraps Foundation's NSAssertionHandler class through the FoundationGlue native library, exposing
 * only the current handler plus a verbose switch stored in the glue. The class pointer is looked
 * up on first use and cached for later calls.
 */
namespace Apple.Foundation {
    public class NSAssertionHandler : NSObject {
        /// <summary>
        /// Zero means not yet looked up; read it only through NSAssertionHandler_classPtr.
        /// </summary>
        protected internal static nint _NSAssertionHandler_classPtr;
        protected internal NSAssertionHandler(nint raw, bool release)
            : base(raw, release) { }
        public NSAssertionHandler() { }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "IsNSAssertionHandlerVerbose", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        extern protected static bool IsNSAssertionHandlerVerbose();
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "SetNSAssertionHandlerVerbose", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        extern protected static void SetNSAssertionHandlerVerbose(bool verbose);
        protected internal static nint NSAssertionHandler_classPtr {
            get {
                // Class.Get runs only while the cache is zero, so a zero result would trigger
                // another lookup on the next read.
                if (_NSAssertionHandler_classPtr == System.IntPtr.Zero) {
                    _NSAssertionHandler_classPtr = Class.Get("NSAssertionHandler");
                }
                return _NSAssertionHandler_classPtr;
            }
        }

        /// <summary>
        /// Static, so it switches the native flag for every NSAssertionHandler wrapper at once.
        /// </summary>
        public static bool _Verbose {
            get {
                return IsNSAssertionHandlerVerbose();
            }

            set {
                SetNSAssertionHandlerVerbose(value);
            }
        }

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSAssertionHandler__currentHandler0", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSAssertionHandler__currentHandler0(nint CLASS);
        /// <summary>
        /// Foundation keeps one handler per thread and creates it on first request, so reads from
        /// different threads can give different handlers.
        /// </summary>
        public static NSAssertionHandler CurrentHandler {
            get {
                return (NSAssertionHandler)NS2Net(NSAssertionHandler__currentHandler0(NSAssertionHandler_classPtr));
            }
        }

    }
}
