/*
 * Gives read-only access to a native authentication challenge. Each property makes one
 * FoundationGlue call with Raw on every read, then converts the result with NS2Net and a cast to
 * the expected wrapper type. No constructor here builds a challenge from arguments: instances come
 * from an existing native pointer through the protected constructor, or start empty from the
 * parameterless one.
 */
using System; 
using System.Runtime.InteropServices; 
namespace Apple.Foundation {
public class NSURLAuthenticationChallenge : NSObject {
[DllImport("FoundationGlue", EntryPoint="IsNSURLAuthenticationChallengeVerbose", CharSet=CharSet.Ansi)] protected static extern bool IsNSURLAuthenticationChallengeVerbose(); 
[DllImport("FoundationGlue", EntryPoint="SetNSURLAuthenticationChallengeVerbose", CharSet=CharSet.Ansi)] protected static extern void SetNSURLAuthenticationChallengeVerbose(bool verbose); 
[DllImport("FoundationGlue", EntryPoint="NSURLAuthenticationChallenge_proposedCredential0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURLAuthenticationChallenge_proposedCredential0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURLAuthenticationChallenge_protectionSpace0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURLAuthenticationChallenge_protectionSpace0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURLAuthenticationChallenge_previousFailureCount0", CharSet=CharSet.Ansi)] protected internal static extern int NSURLAuthenticationChallenge_previousFailureCount0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURLAuthenticationChallenge_error0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURLAuthenticationChallenge_error0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSURLAuthenticationChallenge_failureResponse0", CharSet=CharSet.Ansi)] protected internal static extern nint NSURLAuthenticationChallenge_failureResponse0(nint THIS); 
protected internal static nint _NSURLAuthenticationChallenge_classPtr; 
protected internal static nint NSURLAuthenticationChallenge_classPtr {
get {
			if (_NSURLAuthenticationChallenge_classPtr == IntPtr.Zero) {
					_NSURLAuthenticationChallenge_classPtr = Class.Get("NSURLAuthenticationChallenge");
			}
			return _NSURLAuthenticationChallenge_classPtr;
		} 
}
/// <summary>
/// Wraps a native challenge pointer that already exists; the pointer and the release flag pass
/// unchanged to NSObject.
/// </summary>
protected internal NSURLAuthenticationChallenge(nint raw, bool release):base(raw, release){
}
public NSURLAuthenticationChallenge() : base() {
}
/// <summary>
/// Reads and sets the glue library's process-wide verbose flag for this class; nothing is cached on
/// the managed side.
/// </summary>
public static bool _Verbose { 
get { return IsNSURLAuthenticationChallengeVerbose(); }
set { SetNSURLAuthenticationChallengeVerbose(value); }
}
/// <summary>
/// The credential Foundation suggests for this challenge, or none when it has nothing to offer.
/// </summary>
public NSURLCredential proposedCredential { get {
NSURLAuthenticationChallenge obj = this; 
			return (NSURLCredential) NS2Net(NSURLAuthenticationChallenge_proposedCredential0(obj.Raw)) ; }}
public NSURLProtectionSpace protectionSpace { get {
NSURLAuthenticationChallenge obj = this; 
			return (NSURLProtectionSpace) NS2Net(NSURLAuthenticationChallenge_protectionSpace0(obj.Raw)) ; }}
/// <summary>
/// Returned as a plain int straight from native code. It is 0 on the first challenge, and a rising
/// count means the credentials keep being rejected.
/// </summary>
public int previousFailureCount { get {
NSURLAuthenticationChallenge obj = this; 
			return NSURLAuthenticationChallenge_previousFailureCount0(obj.Raw) ; }}
/// <summary>
/// The error from the last failed attempt; a first challenge has none.
/// </summary>
public NSError error { get {
NSURLAuthenticationChallenge obj = this; 
			return (NSError) NS2Net(NSURLAuthenticationChallenge_error0(obj.Raw)) ; }}
/// <summary>
/// The server response to the last failed attempt; like error, it is absent on a first challenge.
/// </summary>
public NSURLResponse failureResponse { get {
NSURLAuthenticationChallenge obj = this; 
			return (NSURLResponse) NS2Net(NSURLAuthenticationChallenge_failureResponse0(obj.Raw)) ; }}
} }
