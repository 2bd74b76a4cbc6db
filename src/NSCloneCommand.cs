/*
 * Wraps the native NSCloneCommand script command. It reuses the NSScriptCommand initialisers and
 * adds two members that call NSCloneCommand-specific FoundationGlue entries. Each constructor that
 * takes an argument first allocates the native object with Alloc, hands it to the raw-pointer
 * constructor, and only then runs the inherited init call.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSCloneCommand : NSScriptCommand {
		protected internal static IntPtr _NSCloneCommand_classPtr;
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern bool IsNSCloneCommandVerbose();
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern void SetNSCloneCommandVerbose(bool verbose);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSCloneCommand_keySpecifier0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSCloneCommand_setReceiversSpecifier1(IntPtr THIS, IntPtr p0);
		protected internal NSCloneCommand(IntPtr raw, bool release) : base(raw, release) {}
		public NSCloneCommand() {}
		public NSCloneCommand(NSCoder p0) : this(Alloc(typeof(NSCloneCommand)), true) {
			initWithCoder(p0);
		}
		public NSCloneCommand(NSScriptCommandDescription p0) : this(Alloc(typeof(NSCloneCommand)), true) {
			NSCloneCommand a = this; 
			a.initWithCommandDescription(p0);
		}
		/// <summary>
		/// Kept in its own static field, separate from the base class's, so this subclass resolves
		/// its own native class.
		/// </summary>
		protected internal static IntPtr NSCloneCommand_classPtr { get { if (_NSCloneCommand_classPtr == IntPtr.Zero) { _NSCloneCommand_classPtr = Class.Get("NSCloneCommand"); } return _NSCloneCommand_classPtr; }}
		public static bool _Verbose { set {  SetNSCloneCommandVerbose(value); } get { return IsNSCloneCommandVerbose(); }}

		//properties

			public NSScriptObjectSpecifier keySpecifier {  get { NSCloneCommand a = this; return (NSScriptObjectSpecifier) NSObject.NS2Net(NSCloneCommand_keySpecifier0(a.Raw)); }}
			/// <summary>
			/// Set-only, this hides the inherited read-write receiversSpecifier. Through an
			/// NSCloneCommand reference it can only be assigned, and the value goes to the
			/// NSCloneCommand glue entry instead of the base one.
			/// </summary>
			public NSScriptObjectSpecifier receiversSpecifier {  set { NSCloneCommand a = this; NSCloneCommand_setReceiversSpecifier1(a.Raw, Net2NS(value));}}
	}
}
