/*
 * Exposes a native NSLock to managed code, forwarding timed and non-blocking lock attempts and
 * unlocking to the glue library through this.Raw.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSLock : NSObject, INSLocking
    {
        /// <summary>
        /// Cached on first access; if Class.Get returns zero, the cache stays empty and the lookup
        /// repeats.
        /// </summary>
        protected internal static nint NSLock_classPtr { get {
                if (_NSLock_classPtr == IntPtr.Zero)
                {
                    _NSLock_classPtr = Class.Get ("NSLock");
                }
                return _NSLock_classPtr;
        } }

        protected internal static nint _NSLock_classPtr;

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern System.Boolean IsNSLockVerbose();

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        protected static extern void SetNSLockVerbose(System.Boolean verbose);

        public static bool _Verbose
        {
            get
            {
                return IsNSLockVerbose();
            }
            set
            {
                SetNSLockVerbose(value);
            }
        }

        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Boolean NSLock_lockBeforeDate1(IntPtr THIS, IntPtr p0);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern void NSLock_unlock0(IntPtr THIS);
        [DllImport("FoundationGlue", CharSet=CharSet.Ansi)]
        internal protected static extern System.Boolean NSLock_tryLock0(IntPtr THIS);
        protected internal NSLock(nint raw, bool release) : base(raw, release) { }
        public NSLock() : base() { }
        /// <summary>
        /// Waits until the lock is acquired or the given date passes. A true result means the
        /// caller now holds the lock and must call unlock.
        /// </summary>
        public System.Boolean lockBeforeDate(NSDate p0)
        {
            return NSLock_lockBeforeDate1(this.Raw, Net2NS(p0));
        }
        public void unlock()
        {
            // Foundation requires the unlock to come from the thread that acquired the lock.
            NSLock_unlock0(this.Raw);
        }
        /// <summary>
        /// Reading this property has a side effect: each read makes a native tryLock attempt, and a
        /// true result leaves the lock held until unlock is called.
        /// </summary>
        public bool tryLock {
            get { return NSLock_tryLock0(this.Raw); }
        }
    }
}
