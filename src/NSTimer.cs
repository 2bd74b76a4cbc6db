/*
 * Wraps a native Foundation timer for managed code. Each member converts its managed arguments
 * with Net2NS and calls one FoundationGlue entry point, passing the object's Raw pointer, or the
 * class pointer for the static factories. It then converts any native result back with NS2Net.
 * Timers come from the six-argument constructor, which allocates and then initializes, or from the
 * four static factories. The wrapper holds no timer state of its own, so every property read goes
 * to the native object.
 */
using System; 
using System.Runtime.InteropServices; 
namespace Apple.Foundation {
public class NSTimer : NSObject {
[DllImport("FoundationGlue", EntryPoint="IsNSTimerVerbose", CharSet=CharSet.Ansi)] protected static extern bool IsNSTimerVerbose(); 
[DllImport("FoundationGlue", EntryPoint="SetNSTimerVerbose", CharSet=CharSet.Ansi)] protected static extern void SetNSTimerVerbose(bool verbose); 
[DllImport("FoundationGlue", EntryPoint="NSTimer__scheduledTimerWithTimeInterval_invocation_repeats3", CharSet=CharSet.Ansi)] protected internal static extern nint NSTimer__scheduledTimerWithTimeInterval_invocation_repeats3(nint CLASS, double p0, nint p1, bool p2); 
/// <summary>
/// Cached native class handle; zero means it has not been looked up yet.
/// </summary>
protected internal static nint _NSTimer_classPtr; 
protected internal static nint NSTimer_classPtr {
get {
			// If Class.Get returns zero, the cache stays at zero and the lookup runs again on the
			// next access.
			if (_NSTimer_classPtr == IntPtr.Zero) {
					_NSTimer_classPtr = Class.Get("NSTimer");
			}
			return _NSTimer_classPtr;
		} 
}
 [DllImport("FoundationGlue", EntryPoint="NSTimer_userInfo0", CharSet=CharSet.Ansi)] protected internal static extern nint NSTimer_userInfo0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSTimer_invalidate0", CharSet=CharSet.Ansi)] protected internal static extern void NSTimer_invalidate0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSTimer_setFireDate1", CharSet=CharSet.Ansi)] protected internal static extern void NSTimer_setFireDate1(nint THIS,nint p0 ); 
[DllImport("FoundationGlue", EntryPoint="NSTimer_initWithFireDate_interval_target_selector_userInfo_repeats6", CharSet=CharSet.Ansi)] protected internal static extern nint NSTimer_initWithFireDate_interval_target_selector_userInfo_repeats6(nint THIS, nint p0, double p1, nint p2, nint p3, nint p4, bool p5); 
[DllImport("FoundationGlue", EntryPoint="NSTimer_isValid0", CharSet=CharSet.Ansi)] protected internal static extern bool NSTimer_isValid0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSTimer_fireDate0", CharSet=CharSet.Ansi)] protected internal static extern nint NSTimer_fireDate0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSTimer_fire0", CharSet=CharSet.Ansi)] protected internal static extern void NSTimer_fire0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSTimer__timerWithTimeInterval_invocation_repeats3", CharSet=CharSet.Ansi)] protected internal static extern nint NSTimer__timerWithTimeInterval_invocation_repeats3(nint CLASS, double p0, nint p1, bool p2); 
[DllImport("FoundationGlue", EntryPoint="NSTimer_timeInterval0", CharSet=CharSet.Ansi)] protected internal static extern double NSTimer_timeInterval0(nint THIS); 
[DllImport("FoundationGlue", EntryPoint="NSTimer__scheduledTimerWithTimeInterval_target_selector_userInfo_repeats5", CharSet=CharSet.Ansi)] protected internal static extern nint NSTimer__scheduledTimerWithTimeInterval_target_selector_userInfo_repeats5(nint CLASS, double p0, nint p1, nint p2, nint p3, bool p4); 
[DllImport("FoundationGlue", EntryPoint="NSTimer__timerWithTimeInterval_target_selector_userInfo_repeats5", CharSet=CharSet.Ansi)] protected internal static extern nint NSTimer__timerWithTimeInterval_target_selector_userInfo_repeats5(nint CLASS, double p0, nint p1, nint p2, nint p3, bool p4); 
/// <summary>
/// Wraps an existing native pointer and passes the pointer and flag unchanged to NSObject. The
/// allocating constructor below calls it with the pointer from Alloc and true.
/// </summary>
protected internal NSTimer(nint raw, bool release):base(raw, release){
}
public NSTimer() : base() {
}
/// <summary>
/// Allocates the native timer, then sends the init message so the native object is configured
/// before the caller sees it; the wrapper keeps what init returns.
/// </summary>
public NSTimer(NSDate p0,double p1,object p2,string p3,object p4,bool p5): this(Alloc(typeof(NSTimer)), true) {
NSTimer obj=this; 
	obj.initWithFireDate_interval_target_selector_userInfo_repeats(p0,p1,p2,p3,p4,p5);
}
/// <summary>
/// Maps to Foundation's scheduled class method, which also adds the timer to the current run loop.
/// The cast passes a null result through, but throws InvalidCastException if NS2Net yields a
/// wrapper of another type.
/// </summary>
public static NSTimer ScheduledTimerWithTimeInterval_invocation_repeats(double p0,NSInvocation p1,bool p2) {
	return (NSTimer) NS2Net(NSTimer__scheduledTimerWithTimeInterval_invocation_repeats3(NSTimer.NSTimer_classPtr, p0, Net2NS(p1), p2));
}
/// <summary>
/// Reads and sets a process-wide verbose flag inside the glue library directly; no managed copy is
/// kept.
/// </summary>
public static bool _Verbose { 
get { return IsNSTimerVerbose(); }
set { SetNSTimerVerbose(value); }
}
/// <summary>
/// Returns the object given as userInfo at creation, converted back by NS2Net. It is typed as
/// object because any value can be stored there.
/// </summary>
public object userInfo { get {
NSTimer obj = this; 
			return NS2Net(NSTimer_userInfo0(obj.Raw)) ; }}
/// <summary>
/// Afterwards Foundation reports isValid as false, and the timer does not fire again.
/// </summary>
public void invalidate() {
NSTimer obj = this; 
		 NSTimer_invalidate0(obj.Raw); }
/// <summary>
/// Setting a new date moves the next firing; the setter converts the NSDate with Net2NS before the
/// call.
/// </summary>
public NSDate fireDate { 
get { 
NSTimer obj = this; 
			return (NSDate) NS2Net(NSTimer_fireDate0(obj.Raw)) ; }
set {NSTimer obj = this; 
		 NSTimer_setFireDate1(obj.Raw, Net2NS(value)); }}
/// <summary>
/// Used by the six-argument constructor. p3 is a selector name, turned into a native selector by
/// NSString.NSSelector; p2 is the target that receives it, and p4 travels as userInfo.
/// </summary>
public object initWithFireDate_interval_target_selector_userInfo_repeats(NSDate p0,double p1,object p2,string p3,object p4,bool p5) {
NSTimer obj = this; 
		// The wrapper keeps the object init returns, so Raw follows a replacement (or nil).
		return Init(NSTimer_initWithFireDate_interval_target_selector_userInfo_repeats6(obj.Raw, Net2NS(p0), p1, Net2NS(p2), NSString.NSSelector(p3), Net2NS(p4), p5)) ; }
public bool isValid { get {
NSTimer obj = this; 
			return NSTimer_isValid0(obj.Raw) ; }}
/// <summary>
/// Fires at once. A non-repeating timer is invalidated by this, while a repeating one keeps its
/// schedule.
/// </summary>
public void fire() {
NSTimer obj = this; 
		 NSTimer_fire0(obj.Raw); }
/// <summary>
/// Unlike the scheduled variant, the returned timer is on no run loop until the caller adds it.
/// </summary>
public static NSTimer TimerWithTimeInterval_invocation_repeats(double p0,NSInvocation p1,bool p2) {
	return (NSTimer) NS2Net(NSTimer__timerWithTimeInterval_invocation_repeats3(NSTimer.NSTimer_classPtr, p0, Net2NS(p1), p2));
}
/// <summary>
/// Seconds between firings as set at creation; Foundation returns 0 for a non-repeating timer.
/// </summary>
public double timeInterval { get {
NSTimer obj = this; 
			return NSTimer_timeInterval0(obj.Raw) ; }}
/// <summary>
/// p2 is a selector name that NSString.NSSelector converts before the call; p1 receives it and p3
/// becomes userInfo.
/// </summary>
public static NSTimer ScheduledTimerWithTimeInterval_target_selector_userInfo_repeats(double p0,object p1,string p2,object p3,bool p4) {
	return (NSTimer) NS2Net(NSTimer__scheduledTimerWithTimeInterval_target_selector_userInfo_repeats5(NSTimer.NSTimer_classPtr, p0, Net2NS(p1), NSString.NSSelector(p2), Net2NS(p3), p4));
}
public static NSTimer TimerWithTimeInterval_target_selector_userInfo_repeats(double p0,object p1,string p2,object p3,bool p4) {
	return (NSTimer) NS2Net(NSTimer__timerWithTimeInterval_target_selector_userInfo_repeats5(NSTimer.NSTimer_classPtr, p0, Net2NS(p1), NSString.NSSelector(p2), Net2NS(p3), p4));
}
} }
