/*
 * Wraps the native NSScriptCommand, the base for the clone and close commands, exposing its
 * arguments, receivers, error reporting and execution control. A command is built from an NSCoder
 * or from an NSScriptCommandDescription, and both constructors allocate first and then call the
 * matching init, whose glue entries subclasses reuse. State lives on the native object, so every
 * property reads or writes it through FoundationGlue on each access, and only the class pointer is
 * cached. Execution can be paused with suspendExecution and continued with
 * resumeExecutionWithResult, which supplies the command's result.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSScriptCommand : NSObject, INSCoding {
		/// <summary>
		/// Holds only this class's pointer, and CurrentCommand always passes it, never a
		/// subclass's.
		/// </summary>
		protected internal static IntPtr _NSScriptCommand_classPtr;
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern bool IsNSScriptCommandVerbose();
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern void SetNSScriptCommandVerbose(bool verbose);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSScriptCommand_suspendExecution0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSScriptCommand_setReceiversSpecifier1(IntPtr THIS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_performDefaultImplementation0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_executeCommand0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_evaluatedArguments0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSScriptCommand_setScriptErrorString1(IntPtr THIS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_evaluatedReceivers0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern Int32 NSScriptCommand_scriptErrorNumber0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_initWithCoder1(IntPtr THIS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_arguments0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSScriptCommand_setArguments1(IntPtr THIS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSScriptCommand_resumeExecutionWithResult1(IntPtr THIS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand__currentCommand0(IntPtr CLASS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSScriptCommand_setScriptErrorNumber1(IntPtr THIS, Int32 p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_directParameter0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_receiversSpecifier0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_appleEvent0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSScriptCommand_setDirectParameter1(IntPtr THIS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern bool NSScriptCommand_isWellFormed0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_scriptErrorString0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_initWithCommandDescription1(IntPtr THIS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSScriptCommand_commandDescription0(IntPtr THIS);
		protected internal NSScriptCommand(IntPtr raw, bool release) : base(raw, release) {}
		public NSScriptCommand() {}
		/// <summary>
		/// Allocates the native command, then initialises it from the coder; the wrapper keeps the
		/// object that initWithCoder returns.
		/// </summary>
		public NSScriptCommand(NSCoder p0) : this(Alloc(typeof(NSScriptCommand)), true) {
			initWithCoder(p0);
		}
		/// <summary>
		/// Same pattern as the coder constructor: allocate, then initialise from the description and
		/// keep the returned object.
		/// </summary>
		public NSScriptCommand(NSScriptCommandDescription p0) : this(Alloc(typeof(NSScriptCommand)), true) {
			NSScriptCommand a = this; 
			a.initWithCommandDescription(p0);
		}
		public void suspendExecution() {
			NSScriptCommand a = this; 
			// Pauses the command so it can finish later. A matching resumeExecutionWithResult call
			// on the same command must follow to supply the result.
			NSScriptCommand_suspendExecution0(a.Raw);
			}
		/// <summary>
		/// Keeps the initialiser's result in this wrapper (another native object, or nil, replaces
		/// Raw) and returns this, or null.
		/// </summary>
		public object initWithCoder(NSCoder p0) {
			NSScriptCommand a = this;
			return Init(NSScriptCommand_initWithCoder1(a.Raw, Net2NS(p0)));
			}
		public void resumeExecutionWithResult(object p0) {
			NSScriptCommand a = this; 
			// Pairs with suspendExecution. p0 goes through Net2NS and is handed to the native side
			// as the command's result.
			NSScriptCommand_resumeExecutionWithResult1(a.Raw, Net2NS(p0));
			}
		/// <summary>
		/// As with initWithCoder, the wrapper keeps the object the init returns.
		/// </summary>
		public object initWithCommandDescription(NSScriptCommandDescription p0) {
			NSScriptCommand a = this;
			return Init(NSScriptCommand_initWithCommandDescription1(a.Raw, Net2NS(p0)));
			}
		protected internal static IntPtr NSScriptCommand_classPtr { get { if (_NSScriptCommand_classPtr == IntPtr.Zero) { _NSScriptCommand_classPtr = Class.Get("NSScriptCommand"); } return _NSScriptCommand_classPtr; }}
		public static bool _Verbose { set {  SetNSScriptCommandVerbose(value); } get { return IsNSScriptCommandVerbose(); }}

		//properties

			public NSScriptObjectSpecifier receiversSpecifier {  get { NSScriptCommand a = this; return (NSScriptObjectSpecifier) NSObject.NS2Net(NSScriptCommand_receiversSpecifier0(a.Raw)); } set { NSScriptCommand a = this; NSScriptCommand_setReceiversSpecifier1(a.Raw, Net2NS(value));}}
			/// <summary>
			/// Each read runs the command's default behaviour natively and returns its converted
			/// result, so it is a call with effects, not a stored value.
			/// </summary>
			public object performDefaultImplementation {  get { NSScriptCommand a = this; return NSObject.NS2Net(NSScriptCommand_performDefaultImplementation0(a.Raw)); }}
			/// <summary>
			/// Likewise, each read executes the command, so reading it twice runs it twice.
			/// </summary>
			public object executeCommand {  get { NSScriptCommand a = this; return NSObject.NS2Net(NSScriptCommand_executeCommand0(a.Raw)); }}
			/// <summary>
			/// Holds the arguments after native evaluation, unlike the arguments dictionary further
			/// down. The cast passes null through.
			/// </summary>
			public NSDictionary evaluatedArguments {  get { NSScriptCommand a = this; return (NSDictionary) NSObject.NS2Net(NSScriptCommand_evaluatedArguments0(a.Raw)); }}
			/// <summary>
			/// The getter and setter are separate native calls. Setting this together with
			/// scriptErrorNumber is how a failure is reported back to the script.
			/// </summary>
			public string scriptErrorString {  get { NSScriptCommand a = this; return (string) NSObject.NS2Net(NSScriptCommand_scriptErrorString0(a.Raw)); } set { NSScriptCommand a = this; NSScriptCommand_setScriptErrorString1(a.Raw, Net2NS(value));}}
			public object evaluatedReceivers {  get { NSScriptCommand a = this; return NSObject.NS2Net(NSScriptCommand_evaluatedReceivers0(a.Raw)); }}
			/// <summary>
			/// int and Int32 are the same type, so the value crosses to the glue unconverted in
			/// both directions.
			/// </summary>
			public int scriptErrorNumber {  get { NSScriptCommand a = this; return NSScriptCommand_scriptErrorNumber0(a.Raw); } set { NSScriptCommand a = this; NSScriptCommand_setScriptErrorNumber1(a.Raw, value);}}
			/// <summary>
			/// Assigning replaces the native dictionary through Net2NS. Reading calls NS2Net again
			/// instead of returning the managed object that was assigned.
			/// </summary>
			public NSDictionary arguments {  get { NSScriptCommand a = this; return (NSDictionary) NSObject.NS2Net(NSScriptCommand_arguments0(a.Raw)); } set { NSScriptCommand a = this; NSScriptCommand_setArguments1(a.Raw, Net2NS(value));}}
			/// <summary>
			/// Static, so it passes the class pointer. The native side reports the command
			/// currently executing, or nil when none is.
			/// </summary>
			public static NSScriptCommand CurrentCommand {  get { return (NSScriptCommand) NSObject.NS2Net(NSScriptCommand__currentCommand0(NSScriptCommand_classPtr)); }}
			/// <summary>
			/// Untyped in both directions, because the direct parameter can be any object.
			/// </summary>
			public object directParameter {  get { NSScriptCommand a = this; return NSObject.NS2Net(NSScriptCommand_directParameter0(a.Raw)); } set { NSScriptCommand a = this; NSScriptCommand_setDirectParameter1(a.Raw, Net2NS(value));}}
			public NSAppleEventDescriptor appleEvent {  get { NSScriptCommand a = this; return (NSAppleEventDescriptor) NSObject.NS2Net(NSScriptCommand_appleEvent0(a.Raw)); }}
			/// <summary>
			/// Evaluated natively on each read, checking the command's receivers and arguments
			/// against its description.
			/// </summary>
			public bool isWellFormed {  get { NSScriptCommand a = this; return NSScriptCommand_isWellFormed0(a.Raw); }}
			public NSScriptCommandDescription commandDescription {  get { NSScriptCommand a = this; return (NSScriptCommandDescription) NSObject.NS2Net(NSScriptCommand_commandDescription0(a.Raw)); }}
	}
}
