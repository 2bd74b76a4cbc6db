/*
 * Wraps the native scripting delete command on top of the script command wrapper. It can be built
 * from a coder or from a command description, each by allocating first and then sending an init
 * message. It exposes a read-only key specifier and a write-only receivers specifier, both passed
 * as native handles through NS2Net and Net2NS. The class handle is cached lazily, and the verbose
 * flag lives in the glue library.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {

public class NSDeleteCommand : NSScriptCommand {
	/// <summary>
	/// Class handle cache, filled on first access to NSDeleteCommand_classPtr.
	/// </summary>
	protected internal static nint _NSDeleteCommand_classPtr;
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected static extern bool IsNSDeleteCommandVerbose ();
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected static extern void SetNSDeleteCommandVerbose (bool verbose);
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDeleteCommand_keySpecifier0 (nint THIS);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern void NSDeleteCommand_setReceiversSpecifier1 (nint THIS, nint p0);
		
	protected internal NSDeleteCommand (nint raw, bool release) : base (raw, release)
	{
	}
	
	public NSDeleteCommand () : base ()
	{
	}
	
	/// <summary>
	/// Allocates a native instance owned by the wrapper, then sends it initWithCoder.
	/// </summary>
	public NSDeleteCommand (Apple.Foundation.NSCoder p0) : this(Alloc(typeof(NSDeleteCommand)), true)
	{
		this.initWithCoder(p0);

	}
	
	/// <summary>
	/// Builds the command from a command description through the base class init message; the
	/// wrapper keeps the init result.
	/// </summary>
	public NSDeleteCommand (Apple.Foundation.NSScriptCommandDescription p0) : this(Alloc(typeof(NSDeleteCommand)), true)
	{
		this.initWithCommandDescription (p0);

	}
		
	
	/// <summary>
	/// Looks up the class by name only while the cached handle is zero.
	/// </summary>
	protected internal static nint NSDeleteCommand_classPtr {
		get {
			if (Apple.Foundation.NSDeleteCommand._NSDeleteCommand_classPtr == IntPtr.Zero) {
				Apple.Foundation.NSDeleteCommand._NSDeleteCommand_classPtr = Apple.Foundation.Class.Get ("NSDeleteCommand");
			}
			
			return Apple.Foundation.NSDeleteCommand._NSDeleteCommand_classPtr;
		}
	}
	
	public static bool _Verbose {
        set {
        	Apple.Foundation.NSDeleteCommand.SetNSDeleteCommandVerbose (value);
        }
		get {
			return Apple.Foundation.NSDeleteCommand.IsNSDeleteCommandVerbose ();
		}
	}
	public Apple.Foundation.NSScriptObjectSpecifier keySpecifier {
		get {
			// The result is cast to a specifier wrapper; a null from NS2Net stays null.
			return (Apple.Foundation.NSScriptObjectSpecifier)NSObject.NS2Net (NSDeleteCommand_keySpecifier0 (this.Raw));
		}
	}
	
	/// <summary>
	/// Write-only: there is no getter, so the value set here cannot be read back through this
	/// property.
	/// </summary>
	public Apple.Foundation.NSScriptObjectSpecifier receiversSpecifier {
        set {
        	NSDeleteCommand_setReceiversSpecifier1 (this.Raw, NSObject.Net2NS (value));
        }
	}
	
		
}
}
