/*
 * Wraps the native NSCloseCommand script command. Beyond the construction paths shared with
 * NSScriptCommand, it adds a single read of the command's save options.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSCloseCommand : NSScriptCommand {
		protected internal static IntPtr _NSCloseCommand_classPtr;
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern bool IsNSCloseCommandVerbose();
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern void SetNSCloseCommandVerbose(bool verbose);
		/// <summary>
		/// The glue returns NSSaveOptions directly, so saveOptions skips NS2Net and needs no cast.
		/// The value is marshalled as the enum's underlying integer type.
		/// </summary>
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern NSSaveOptions NSCloseCommand_saveOptions0(IntPtr THIS);
		protected internal NSCloseCommand(IntPtr raw, bool release) : base(raw, release) {}
		public NSCloseCommand() {}
		/// <summary>
		/// Decoding uses the inherited NSScriptCommand.initWithCoder, whose glue entry is declared
		/// on the base class.
		/// </summary>
		public NSCloseCommand(NSCoder p0) : this(Alloc(typeof(NSCloseCommand)), true) {
			initWithCoder(p0);
		}
		/// <summary>
		/// Initialises through the inherited NSScriptCommand glue after the native object is
		/// allocated.
		/// </summary>
		public NSCloseCommand(NSScriptCommandDescription p0) : this(Alloc(typeof(NSCloseCommand)), true) {
			NSCloseCommand a = this; 
			a.initWithCommandDescription(p0);
		}
		/// <summary>
		/// Each access after a successful lookup returns the cached pointer without calling
		/// Class.Get again.
		/// </summary>
		protected internal static IntPtr NSCloseCommand_classPtr { get { if (_NSCloseCommand_classPtr == IntPtr.Zero) { _NSCloseCommand_classPtr = Class.Get("NSCloseCommand"); } return _NSCloseCommand_classPtr; }}
		public static bool _Verbose { set {  SetNSCloseCommandVerbose(value); } get { return IsNSCloseCommandVerbose(); }}

		//properties

			public NSSaveOptions saveOptions {  get { NSCloseCommand a = this; return NSCloseCommand_saveOptions0(a.Raw); }}
	}
}
