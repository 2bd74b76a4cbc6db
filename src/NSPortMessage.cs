/*
 * Wraps a native port message so managed code can read its id and the items it carried; each
 * property is one glue call on Raw, with components converted by NS2Net and cast to NSArray.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>Managed wrapper over a message a port hands its delegate (handlePortMessage:).</summary>
    public partial class NSPortMessage : NSObject {
        protected internal static nint _NSPortMessage_classPtr;
        [DllImport("FoundationGlue")] protected static extern bool IsNSPortMessageVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSPortMessageVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern uint NSPortMessage_msgid0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSPortMessage_components0(nint THIS);

        protected internal NSPortMessage(nint raw, bool release) : base(raw, release) { }
        public NSPortMessage() { }

        /// <summary>
        /// Looked up by name on first read and cached in the static field, which stays zero until
        /// then.
        /// </summary>
        protected internal static nint NSPortMessage_classPtr {
            get {
                if (_NSPortMessage_classPtr == IntPtr.Zero)
                    _NSPortMessage_classPtr = Class.Get("NSPortMessage");
                return _NSPortMessage_classPtr;
            }
        }

        /// <summary>
        /// Reads and sets a flag kept in the native glue, not in managed state.
        /// </summary>
        public static bool _Verbose {
            get { return IsNSPortMessageVerbose(); }
            set { SetNSPortMessageVerbose(value); }
        }

        public uint msgid {
            get { return NSPortMessage_msgid0(Raw); }
        }
        /// <summary>What was sent: NSData and NSPort items, in order.</summary>
        public NSArray components {
            get { return (NSArray)NS2Net(NSPortMessage_components0(Raw)); }
        }
    }
}
