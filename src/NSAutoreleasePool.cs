/*
 * Wraps Foundation's NSAutoreleasePool through FoundationGlue, with one instance call and a set of
 * class-level calls. The instance method addObject passes this pool's own native pointer. Every
 * other static method, and every static property except _Verbose, passes the lazily cached class
 * pointer instead, so these act on the pool machinery as a whole rather than on one pool object.
 * Glue entry points with a double underscore take that class pointer as their first argument. The
 * static properties read or write native counters on each access and keep no managed copy.
 */
namespace Apple.Foundation
{
	using System;
	using System.Runtime.InteropServices;

	public class NSAutoreleasePool : NSObject
	{
		#region C wrappers

		/// <summary>
		/// Backing store for NSAutoreleasePool_classPtr; it stays zero until the first lookup that
		/// succeeds.
		/// </summary>
		protected internal static nint _NSAutoreleasePool_classPtr;
		[DllImport("FoundationGlue")]
		protected static extern bool IsNSAutoreleasePoolVerbose();

		[DllImport("FoundationGlue")]
		protected static extern void SetNSAutoreleasePoolVerbose(bool verbose);

		[DllImport("FoundationGlue")]
		protected internal static extern uint NSAutoreleasePool__poolCountHighWaterResolution0(nint CLASS);
		[DllImport("FoundationGlue")]
		protected internal static extern void NSAutoreleasePool__setPoolCountHighWaterResolution1(nint CLASS, uint p0);
		[DllImport("FoundationGlue")]
		protected internal static extern uint NSAutoreleasePool__autoreleasedObjectCount0(nint CLASS);
		[DllImport("FoundationGlue")]
		protected internal static extern void NSAutoreleasePool_addObject1(nint THIS, nint p0);
		[DllImport("FoundationGlue")]
		protected internal static extern uint NSAutoreleasePool__topAutoreleasePoolCount0(nint CLASS);
		[DllImport("FoundationGlue")]
		protected internal static extern void NSAutoreleasePool__enableRelease1(nint CLASS, bool p0);
		[DllImport("FoundationGlue")]
		protected internal static extern void NSAutoreleasePool__showPools0(nint CLASS);
		[DllImport("FoundationGlue")]
		protected internal static extern void NSAutoreleasePool__enableFreedObjectCheck1(nint CLASS, bool p0);
		[DllImport("FoundationGlue")]
		protected internal static extern void NSAutoreleasePool__resetTotalAutoreleasedObjects0(nint CLASS);
		[DllImport("FoundationGlue")]
		protected internal static extern uint NSAutoreleasePool__totalAutoreleasedObjects0(nint CLASS);
		[DllImport("FoundationGlue")]
		protected internal static extern void NSAutoreleasePool__setPoolCountHighWaterMark1(nint CLASS, uint p0);
		[DllImport("FoundationGlue")]
		protected internal static extern void NSAutoreleasePool__addObject1(nint CLASS, nint p0);
		[DllImport("FoundationGlue")]
		protected internal static extern uint NSAutoreleasePool__poolCountHighWaterMark0(nint CLASS);
		#endregion // C wrappers

		/// <summary>
		/// Wraps an existing native pool pointer and forwards release unchanged to NSObject.
		/// </summary>
		protected internal NSAutoreleasePool(nint raw, bool release) : base(raw, release) {}

		/// <summary>
		/// Contains no Alloc call, unlike NSAttributedString's constructors that take arguments;
		/// creation depends entirely on NSObject's parameterless constructor.
		/// </summary>
		public NSAutoreleasePool() : base() {}

		/// <summary>
		/// Adds p0 to this particular pool after converting it with Net2NS.
		/// </summary>
		public void addObject(object p0)
		{
			NSAutoreleasePool THIS = this;
			NSAutoreleasePool_addObject1(THIS.Raw, Net2NS(p0));
		}

		/// <summary>
		/// Forwards the flag to the class; the wrapper does not track whether release is enabled.
		/// </summary>
		public static void EnableRelease(bool p0)
		{
			NSAutoreleasePool__enableRelease1(NSAutoreleasePool_classPtr, p0);
		}

		public static void ShowPools()
		{
			NSAutoreleasePool__showPools0(NSAutoreleasePool_classPtr);
		}

		public static void EnableFreedObjectCheck(bool p0)
		{
			NSAutoreleasePool__enableFreedObjectCheck1(NSAutoreleasePool_classPtr, p0);
		}

		public static void ResetTotalAutoreleasedObjects()
		{
			NSAutoreleasePool__resetTotalAutoreleasedObjects0(NSAutoreleasePool_classPtr);
		}

		/// <summary>
		/// Class-level counterpart of addObject: Foundation sends it to the calling thread's
		/// current pool instead of to any particular instance.
		/// </summary>
		public static void AddObject(object p0)
		{
			NSAutoreleasePool__addObject1(NSAutoreleasePool_classPtr, Net2NS(p0));
		}

		/// <summary>
		/// Uses the same lazy lookup as NSAttributedString: a zero from Class.Get is not cached, so
		/// a failed lookup is retried on the next read.
		/// </summary>
		protected internal static nint NSAutoreleasePool_classPtr
		{
			get
			{
				if (_NSAutoreleasePool_classPtr == IntPtr.Zero)
				{
					_NSAutoreleasePool_classPtr = Class.Get("NSAutoreleasePool");
				}
				return _NSAutoreleasePool_classPtr;
			}
		}

		/// <summary>
		/// Static toggle for the glue library's verbose flag for this class; it is read and written
		/// natively each time.
		/// </summary>
		public static bool _Verbose
		{
			get { return IsNSAutoreleasePoolVerbose(); }
			set { SetNSAutoreleasePoolVerbose(value); }
		}

		/// <summary>
		/// Both accessors call native code on every use, and the setter passes the value through
		/// unchanged as a 32-bit uint.
		/// </summary>
		public static uint PoolCountHighWaterResolution
		{
			get
			{
				return NSAutoreleasePool__poolCountHighWaterResolution0(NSAutoreleasePool_classPtr);
			}
			set
			{
				NSAutoreleasePool__setPoolCountHighWaterResolution1(NSAutoreleasePool_classPtr, value);
			}
		}

		/// <summary>
		/// Read-only; each get makes a fresh native query.
		/// </summary>
		public static uint AutoreleasedObjectCount
		{
			get
			{
				return NSAutoreleasePool__autoreleasedObjectCount0(NSAutoreleasePool_classPtr);
			}
		}

		public static uint TopAutoreleasePoolCount
		{
			get
			{
				return NSAutoreleasePool__topAutoreleasePoolCount0(NSAutoreleasePool_classPtr);
			}
		}

		/// <summary>
		/// Paired with ResetTotalAutoreleasedObjects, which clears the native total that this
		/// property reads.
		/// </summary>
		public static uint TotalAutoreleasedObjects
		{
			get
			{
				return NSAutoreleasePool__totalAutoreleasedObjects0(NSAutoreleasePool_classPtr);
			}
		}

		/// <summary>
		/// Readable and writable like PoolCountHighWaterResolution; the setter forwards the value
		/// with no managed checks.
		/// </summary>
		public static uint PoolCountHighWaterMark
		{
			get
			{
				return NSAutoreleasePool__poolCountHighWaterMark0(NSAutoreleasePool_classPtr);
			}
			set
			{
				NSAutoreleasePool__setPoolCountHighWaterMark1(NSAutoreleasePool_classPtr, value);
			}
		}
	} // class NSAutoreleasePool
} // namespace Apple.Foundation
