/*
 * Wraps the native NSConditionLock, a lock tied to an integer condition, and exposes it through
 * INSLocking. Every method passes Raw to one FoundationGlue export, with Int32 conditions crossing
 * unchanged and NSDate deadlines converted with Net2NS. A typical sequence is
 * lockWhenCondition(n), then the work, then unlockWithCondition(m), which lets a thread waiting on
 * m proceed. Each successful lock must be matched by one unlock on the same thread.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
//interface NSLocking
	public class NSConditionLock : NSObject, INSLocking {
		protected internal static IntPtr _NSConditionLock_classPtr;
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern bool IsNSConditionLockVerbose();
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern void SetNSConditionLockVerbose(bool verbose);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSConditionLock_unlock0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSConditionLock_unlockWithCondition1(IntPtr THIS, Int32 p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern Int32 NSConditionLock_condition0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern bool NSConditionLock_lockBeforeDate1(IntPtr THIS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern bool NSConditionLock_tryLockWhenCondition1(IntPtr THIS, Int32 p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern bool NSConditionLock_lockWhenCondition_beforeDate2(IntPtr THIS, Int32 p0, IntPtr p1);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSConditionLock_lockWhenCondition1(IntPtr THIS, Int32 p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern bool NSConditionLock_tryLock0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSConditionLock_initWithCondition1(IntPtr THIS, Int32 p0);
		protected internal NSConditionLock(IntPtr raw, bool release) : base(raw, release) {}
		public NSConditionLock() {}
		/// <summary>
		/// Allocates a native condition lock and initialises it with the starting condition; the
		/// wrapper keeps the object the initialiser returns.
		/// </summary>
		public NSConditionLock(Int32 p0) : this(Alloc(typeof(NSConditionLock)), true) {
			NSConditionLock a = this; 
			a.initWithCondition(p0);
		}
		public void unlock() {
			NSConditionLock a = this; 
			NSConditionLock_unlock0(a.Raw);
			}
		public void unlockWithCondition(Int32 p0) {
			NSConditionLock a = this; 
			// Releases the lock and sets the condition in one native call, so a thread blocked in
			// lockWhenCondition for that value can wake. The caller must hold the lock.
			NSConditionLock_unlockWithCondition1(a.Raw, p0);
			}
		public bool lockBeforeDate(NSDate p0) {
			NSConditionLock a = this;
			// Returns false when the deadline passes without acquiring the lock, and in that case
			// no unlock is owed.
			return NSConditionLock_lockBeforeDate1(a.Raw, Net2NS(p0));
			}
		public bool tryLockWhenCondition(Int32 p0) {
			NSConditionLock a = this;
			// Does not wait. It returns true only if the lock is free and its condition equals p0
			// at the moment of the call.
			return NSConditionLock_tryLockWhenCondition1(a.Raw, p0);
			}
		public bool lockWhenCondition_beforeDate(Int32 p0, NSDate p1) {
			NSConditionLock a = this;
			// Waits for both the lock and a matching condition until p1. False means the lock was
			// not taken.
			return NSConditionLock_lockWhenCondition_beforeDate2(a.Raw, p0, Net2NS(p1));
			}
		public void lockWhenCondition(Int32 p0) {
			NSConditionLock a = this; 
			// Blocks with no time limit until the condition equals p0. If no thread ever unlocks
			// with that value, this call does not return.
			NSConditionLock_lockWhenCondition1(a.Raw, p0);
			}
		public object initWithCondition(Int32 p0) {
			NSConditionLock a = this;
			return Init(NSConditionLock_initWithCondition1(a.Raw, p0));
			}
		protected internal static IntPtr NSConditionLock_classPtr { get { if (_NSConditionLock_classPtr == IntPtr.Zero) { _NSConditionLock_classPtr = Class.Get("NSConditionLock"); } return _NSConditionLock_classPtr; }}
		public static bool _Verbose { set {  SetNSConditionLockVerbose(value); } get { return IsNSConditionLockVerbose(); }}
		public Int32 condition {  get { NSConditionLock a = this; return NSConditionLock_condition0(a.Raw); }}
		/// <summary>
		/// Although it is a property, each read tries to acquire the lock. A true result leaves the
		/// lock held, and it must be followed by unlock.
		/// </summary>
		public bool tryLock {  get { NSConditionLock a = this; return NSConditionLock_tryLock0(a.Raw); }}
	}
}
