/*
 * Wraps the native property-list deserializer through class-level calls only; no member uses an
 * instance handle. Each static method passes the cached class handle with a data object converted
 * by Net2NS. Some also take a cursor address, a length and a mutable-containers flag, and the
 * decoded property list comes back through NS2Net as an uncast object. A verbose flag in the glue
 * library is exposed through _Verbose.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {

public class NSDeserializer : NSObject {
	/// <summary>
	/// Cached class handle. Zero means unresolved until NSDeserializer_classPtr runs.
	/// </summary>
	protected internal static nint _NSDeserializer_classPtr;
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected static extern bool IsNSDeserializerVerbose ();
	
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected static extern void SetNSDeserializerVerbose (bool verbose);
	
	/// <summary>
	/// Every entry point here is a class method, taking CLASS plus the data handle and flags; the
	/// trailing digit counts the arguments after CLASS.
	/// </summary>
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDeserializer__deserializePropertyListFromData_mutableContainers2 (nint CLASS, nint p0, bool p1);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDeserializer__deserializePropertyListLazilyFromData_atCursor_length_mutableContainers4 (nint CLASS, nint p0, nint p1, uint p2, bool p3);
	[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
	protected internal static extern nint NSDeserializer__deserializePropertyListFromData_atCursor_mutableContainers3 (nint CLASS, nint p0, nint p1, bool p2);
		
	protected internal NSDeserializer (nint raw, bool release) : base (raw, release)
	{
	}
	
	public NSDeserializer () : base ()
	{
	}

	/// <summary>
	/// p1 asks for mutable containers. The result is returned as object, so callers must cast it to
	/// the expected collection type.
	/// </summary>
	public static object DeserializePropertyListFromData_mutableContainers (Apple.Foundation.NSData p0, bool p1)
	{
		return NSObject.NS2Net (NSDeserializer__deserializePropertyListFromData_mutableContainers2 (Apple.Foundation.NSDeserializer.NSDeserializer_classPtr, NSObject.Net2NS (p0), p1));
	}
	
	public static object DeserializePropertyListLazilyFromData_atCursor_length_mutableContainers (Apple.Foundation.NSData p0, nint p1, uint p2, bool p3)
	{
		// p1 is a raw cursor address and p2 a length, both passed unchanged; p3 selects mutable
		// containers.
		return NSObject.NS2Net (NSDeserializer__deserializePropertyListLazilyFromData_atCursor_length_mutableContainers4 (Apple.Foundation.NSDeserializer.NSDeserializer_classPtr, NSObject.Net2NS (p0), p1, p2, p3));
	}
	
	public static object DeserializePropertyListFromData_atCursor_mutableContainers (Apple.Foundation.NSData p0, nint p1, bool p2)
	{
		// Same as the lazy form but without a length: p1 is the cursor address and p2 the
		// mutable-containers flag.
		return NSObject.NS2Net (NSDeserializer__deserializePropertyListFromData_atCursor_mutableContainers3 (Apple.Foundation.NSDeserializer.NSDeserializer_classPtr, NSObject.Net2NS (p0), p1, p2));
	}
	
	
	
	protected internal static nint NSDeserializer_classPtr {
		get {
			if (Apple.Foundation.NSDeserializer._NSDeserializer_classPtr == IntPtr.Zero) {
				// First access resolves the class by name. A zero result is not cached as found,
				// so the lookup repeats later.
				Apple.Foundation.NSDeserializer._NSDeserializer_classPtr = Apple.Foundation.Class.Get ("NSDeserializer");
			}
			
			return Apple.Foundation.NSDeserializer._NSDeserializer_classPtr;
		}
	}
	
	public static bool _Verbose {
        set {
        	// Setting or reading this changes or queries the glue library's flag for this class
        	// only.
        	Apple.Foundation.NSDeserializer.SetNSDeserializerVerbose (value);
        }
		get {
			return Apple.Foundation.NSDeserializer.IsNSDeserializerVerbose ();
		}
	}
		
}
}
