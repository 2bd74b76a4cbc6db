/*
 * Exposes a native Foundation URL to managed code, together with the URL-handle client callbacks
 * it implements. Each instance member passes Raw and the Net2NS-converted arguments to one
 * FoundationGlue entry point, then converts the result with NS2Net. Static factories pass the
 * class pointer instead, which is fetched on first use and cached. Instances are built in two
 * steps: a constructor allocates with Alloc, then calls one init method that routes the native
 * result through Init. Accessors such as path, host and query read the native object on every
 * access and keep nothing in managed fields.
 */
using System; 
using System.Runtime.InteropServices; 
namespace Apple.Foundation {
/// <summary>
/// The urlHandle_* methods form the INSURLHandleClient side: they forward the load progress
/// reported by an NSURLHandle to the native URL.
/// </summary>
public class NSURL : NSObject, INSCoding, INSCopying, INSURLHandleClient {
[DllImport("FoundationGlue", EntryPoint="IsNSURLVerbose", CharSet=CharSet.Ansi)] protected static extern bool IsNSURLVerbose(); 
[DllImport("FoundationGlue", EntryPoint="SetNSURLVerbose", CharSet=CharSet.Ansi)] protected static extern void SetNSURLVerbose(bool verbose); 
[DllImport("FoundationGlue", EntryPoint="NSURL_setResourceData1", CharSet=CharSet.Ansi)] protected internal static extern bool NSURL_setResourceData1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_initWithCoder1", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_initWithCoder1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_fragment0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_fragment0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_URLHandle_resourceDidFailLoadingWithReason2", CharSet=CharSet.Ansi)] protected internal static extern void NSURL_URLHandle_resourceDidFailLoadingWithReason2(nint THIS,nint p0,nint p1 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_scheme0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_scheme0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_standardizedURL0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_standardizedURL0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL__URLWithString_relativeToURL2", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL__URLWithString_relativeToURL2(nint CLASS, nint p0, nint p1); 
[DllImport("FoundationGlue", EntryPoint="NSURL_loadResourceDataNotifyingClient_usingCache2", CharSet=CharSet.Ansi)] protected internal static extern void NSURL_loadResourceDataNotifyingClient_usingCache2(nint THIS,nint p0,bool p1 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_port0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_port0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_initFileURLWithPath1", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_initFileURLWithPath1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_baseURL0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_baseURL0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_path0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_path0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_URLHandleResourceDidFinishLoading1", CharSet=CharSet.Ansi)] protected internal static extern void NSURL_URLHandleResourceDidFinishLoading1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_user0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_user0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_propertyForKey1", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_propertyForKey1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_URLHandleResourceDidBeginLoading1", CharSet=CharSet.Ansi)] protected internal static extern void NSURL_URLHandleResourceDidBeginLoading1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_password0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_password0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_initWithString_relativeToURL2", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_initWithString_relativeToURL2(nint THIS,nint p0,nint p1 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_initWithScheme_host_path3", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_initWithScheme_host_path3(nint THIS,nint p0,nint p1,nint p2 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_query0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_query0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL__URLWithString1", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL__URLWithString1(nint CLASS, nint p0); 
/// <summary>
/// Zero means the class has not been looked up yet; NSURL_classPtr fills it on first use by a
/// static factory.
/// </summary>
protected internal static nint _NSURL_classPtr; 
protected internal static nint NSURL_classPtr {
get {
			// A zero result from Class.Get is stored as it is, so the lookup repeats on each
			// access until it returns a handle.
			if (_NSURL_classPtr == IntPtr.Zero) {
					_NSURL_classPtr = Class.Get("NSURL");
			}
			return _NSURL_classPtr;
		} 
}
 [DllImport("FoundationGlue", EntryPoint="NSURL_URLHandleResourceDidCancelLoading1", CharSet=CharSet.Ansi)] protected internal static extern void NSURL_URLHandleResourceDidCancelLoading1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_resourceSpecifier0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_resourceSpecifier0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_relativePath0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_relativePath0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_resourceDataUsingCache1", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_resourceDataUsingCache1(nint THIS,bool p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_relativeString0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_relativeString0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_parameterString0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_parameterString0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_initWithString1", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_initWithString1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_isFileURL0", CharSet=CharSet.Ansi)] protected internal static extern bool NSURL_isFileURL0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_URLHandleUsingCache1", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_URLHandleUsingCache1(nint THIS,bool p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL__fileURLWithPath1", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL__fileURLWithPath1(nint CLASS, nint p0); 
[DllImport("FoundationGlue", EntryPoint="NSURL_absoluteString0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_absoluteString0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_setProperty_forKey2", CharSet=CharSet.Ansi)] protected internal static extern bool NSURL_setProperty_forKey2(nint THIS,nint p0,nint p1 ); 
[DllImport("FoundationGlue", EntryPoint="NSURL_host0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_host0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURL_absoluteURL0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURL_absoluteURL0(nint THIS); 
protected internal NSURL(nint raw, bool release):base(raw, release){
}
public NSURL() : base() {
}
/// <summary>
/// Allocates a native URL and sends it the init; the wrapper keeps the object init returns.
/// </summary>
public NSURL(NSCoder p0): this(Alloc(typeof(NSURL)), true) {
	// Decodes the URL from p0 through the native initWithCoder, which is the INSCoding side of
	// this class.
	initWithCoder(p0);
}
/// <summary>
/// A single string yields a file URL. The text is taken as a filesystem path, not parsed as a URL
/// string; initWithString or URLWithString parse one.
/// </summary>
public NSURL(string p0): this(Alloc(typeof(NSURL)), true) {
NSURL obj=this; 
	obj.initFileURLWithPath(p0);
}
/// <summary>
/// p0 is resolved against p1. For example, docs/b.html against a base whose path is /a/ gives the
/// path /a/docs/b.html.
/// </summary>
public NSURL(string p0,NSURL p1): this(Alloc(typeof(NSURL)), true) {
NSURL obj=this; 
	obj.initWithString_relativeToURL(p0,p1);
}
/// <summary>
/// Builds the URL from its parts: p0 is the scheme, p1 the host and p2 the path.
/// </summary>
public NSURL(string p0,string p1,string p2): this(Alloc(typeof(NSURL)), true) {
NSURL obj=this; 
	obj.initWithScheme_host_path(p0,p1,p2);
}
/// <summary>
/// Reads and sets the glue library's process-wide verbose flag for this class; nothing is stored on
/// the managed side.
/// </summary>
public static bool _Verbose { 
get { return IsNSURLVerbose(); }
set { SetNSURLVerbose(value); }
}
/// <summary>
/// Returns the native success flag; false means the data was not written to the resource.
/// </summary>
public bool setResourceData(NSData p0) {
NSURL obj = this; 
		return NSURL_setResourceData1(obj.Raw, Net2NS(p0)) ; }
/// <summary>
/// Returns what Init yields, typed as object, so callers that need the URL cast it back.
/// </summary>
public object initWithCoder(NSCoder p0) {
NSURL obj = this; 
		return Init(NSURL_initWithCoder1(obj.Raw, Net2NS(p0))) ; }
/// <summary>
/// The part after '#', or null when the URL has none. The cast relies on NS2Net returning a managed
/// string, and a null result passes through it.
/// </summary>
public string fragment { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_fragment0(obj.Raw)) ; }}
/// <summary>
/// Client callback that hands the failing handle and its reason text to the native URL.
/// </summary>
public void urlHandle_resourceDidFailLoadingWithReason(NSURLHandle p0,string p1) {
NSURL obj = this; 
		 NSURL_URLHandle_resourceDidFailLoadingWithReason2(obj.Raw, Net2NS(p0), Net2NS(p1)); }
public string scheme { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_scheme0(obj.Raw)) ; }}
/// <summary>
/// Returns a new URL with '.' and '..' path segments resolved; this object is not changed.
/// </summary>
public NSURL standardizedURL { get {
NSURL obj = this; 
			return (NSURL) NS2Net(NSURL_standardizedURL0(obj.Raw)) ; }}
/// <summary>
/// The static factories return object, not NSURL, so callers must cast. Foundation returns nil for
/// text it cannot parse, so check the converted result before using it.
/// </summary>
public static object URLWithString_relativeToURL(string p0,NSURL p1) {
	return NS2Net(NSURL__URLWithString_relativeToURL2(NSURL.NSURL_classPtr, Net2NS(p0), Net2NS(p1)));
}
/// <summary>
/// Starts a background load. p0 is the client told of its progress, and p1 set to true allows a
/// cached copy.
/// </summary>
public void loadResourceDataNotifyingClient_usingCache(object p0,bool p1) {
NSURL obj = this; 
		 NSURL_loadResourceDataNotifyingClient_usingCache2(obj.Raw, Net2NS(p0), p1); }
/// <summary>
/// The port comes as an NSNumber rather than an int, so that a URL without an explicit port can
/// report none.
/// </summary>
public NSNumber port { get {
NSURL obj = this; 
			return (NSNumber) NS2Net(NSURL_port0(obj.Raw)) ; }}
/// <summary>
/// Takes p0 as a filesystem path and builds a file URL from it; the single-string constructor uses
/// this.
/// </summary>
public object initFileURLWithPath(string p0) {
NSURL obj = this; 
		return Init(NSURL_initFileURLWithPath1(obj.Raw, Net2NS(p0))) ; }
/// <summary>
/// The base the URL was resolved against; URLs built without one, such as through initWithString,
/// have none.
/// </summary>
public NSURL baseURL { get {
NSURL obj = this; 
			return (NSURL) NS2Net(NSURL_baseURL0(obj.Raw)) ; }}
public string path { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_path0(obj.Raw)) ; }}
/// <summary>
/// Client callback, like its begin and cancel siblings; each hands the handle to the native URL
/// with only Net2NS applied.
/// </summary>
public void urlHandleResourceDidFinishLoading(NSURLHandle p0) {
NSURL obj = this; 
		 NSURL_URLHandleResourceDidFinishLoading1(obj.Raw, Net2NS(p0)); }
public string user { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_user0(obj.Raw)) ; }}
/// <summary>
/// Looks up the object stored under key p0 with setProperty_forKey and converts it with NS2Net.
/// </summary>
public object propertyForKey(string p0) {
NSURL obj = this; 
		return NS2Net(NSURL_propertyForKey1(obj.Raw, Net2NS(p0))) ; }
public void urlHandleResourceDidBeginLoading(NSURLHandle p0) {
NSURL obj = this; 
		 NSURL_URLHandleResourceDidBeginLoading1(obj.Raw, Net2NS(p0)); }
public string password { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_password0(obj.Raw)) ; }}
/// <summary>
/// The wrapper keeps the init result, which may differ from the allocated object; returns this, or null.
/// </summary>
public object initWithString_relativeToURL(string p0,NSURL p1) {
NSURL obj = this; 
		return Init(NSURL_initWithString_relativeToURL2(obj.Raw, Net2NS(p0), Net2NS(p1))) ; }
/// <summary>
/// Used by the three-string constructor; each part is converted separately with Net2NS.
/// </summary>
public object initWithScheme_host_path(string p0,string p1,string p2) {
NSURL obj = this; 
		return Init(NSURL_initWithScheme_host_path3(obj.Raw, Net2NS(p0), Net2NS(p1), Net2NS(p2))) ; }
/// <summary>
/// The text after '?', without the '?' itself.
/// </summary>
public string query { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_query0(obj.Raw)) ; }}
/// <summary>
/// Parses p0 on its own, with no base; its result follows the same rules as
/// URLWithString_relativeToURL.
/// </summary>
public static object URLWithString(string p0) {
	return NS2Net(NSURL__URLWithString1(NSURL.NSURL_classPtr, Net2NS(p0)));
}
public void urlHandleResourceDidCancelLoading(NSURLHandle p0) {
NSURL obj = this; 
		 NSURL_URLHandleResourceDidCancelLoading1(obj.Raw, Net2NS(p0)); }
/// <summary>
/// Everything after the scheme and its colon.
/// </summary>
public string resourceSpecifier { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_resourceSpecifier0(obj.Raw)) ; }}
/// <summary>
/// The path as given, not resolved against baseURL; path gives the resolved form.
/// </summary>
public string relativePath { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_relativePath0(obj.Raw)) ; }}
/// <summary>
/// Loads the resource synchronously and returns its bytes; p0 set to true lets a cached copy be
/// used.
/// </summary>
public NSData resourceDataUsingCache(bool p0) {
NSURL obj = this; 
		return (NSData) NS2Net(NSURL_resourceDataUsingCache1(obj.Raw, p0)) ; }
/// <summary>
/// The string the URL was built from, without the base applied; absoluteString applies it.
/// </summary>
public string relativeString { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_relativeString0(obj.Raw)) ; }}
public string parameterString { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_parameterString0(obj.Raw)) ; }}
/// <summary>
/// Parses p0 as a URL string with no base, unlike initFileURLWithPath, which treats a string as a
/// path.
/// </summary>
public object initWithString(string p0) {
NSURL obj = this; 
		return Init(NSURL_initWithString1(obj.Raw, Net2NS(p0))) ; }
/// <summary>
/// True when the URL's scheme is file, as for URLs from initFileURLWithPath or FileURLWithPath.
/// </summary>
public bool isFileURL { get {
NSURL obj = this; 
			return NSURL_isFileURL0(obj.Raw) ; }}
/// <summary>
/// Returns a handle for loading the resource; p0 set to true lets an existing cached handle be
/// reused.
/// </summary>
public NSURLHandle urlHandleUsingCache(bool p0) {
NSURL obj = this; 
		return (NSURLHandle) NS2Net(NSURL_URLHandleUsingCache1(obj.Raw, p0)) ; }
/// <summary>
/// Static counterpart to initFileURLWithPath; it returns object, so callers cast to NSURL.
/// </summary>
public static object FileURLWithPath(string p0) {
	return NS2Net(NSURL__fileURLWithPath1(NSURL.NSURL_classPtr, Net2NS(p0)));
}
public string absoluteString { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_absoluteString0(obj.Raw)) ; }}
/// <summary>
/// Stores p0 under key p1 on the native URL and returns whether it was accepted; propertyForKey
/// reads it back.
/// </summary>
public bool setProperty_forKey(object p0,string p1) {
NSURL obj = this; 
		return NSURL_setProperty_forKey2(obj.Raw, Net2NS(p0), Net2NS(p1)) ; }
public string host { get {
NSURL obj = this; 
			return (string) NS2Net(NSURL_host0(obj.Raw)) ; }}
/// <summary>
/// A new URL with baseURL applied; a URL without a base gives an equivalent URL.
/// </summary>
public NSURL absoluteURL { get {
NSURL obj = this; 
			return (NSURL) NS2Net(NSURL_absoluteURL0(obj.Raw)) ; }}
} }
