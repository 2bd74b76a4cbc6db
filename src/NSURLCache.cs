/*
 * Exposes the Foundation URL cache to managed code by forwarding each method and property to a
 * matching entry point in the native FoundationGlue library. Instance members pass Raw, the native
 * pointer held by the NSObject base. Class-level members pass a class pointer that is looked up by
 * name once and then kept in a static field. Request and response wrappers are turned into native
 * pointers with Net2NS on the way in, and native results are wrapped with NS2Net and cast on the
 * way out. No cache state is held on the managed side, so every read goes to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSURLCache : NSObject {
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static bool IsNSURLCacheVerbose();

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static void SetNSURLCacheVerbose(bool verbose);

		/// <summary>
		/// Holds the native class pointer once it has been looked up; IntPtr.Zero means the lookup
		/// has not happened yet, and NSURLCache_classPtr fills it on first use.
		/// </summary>
		protected internal static IntPtr _NSURLCache_classPtr;

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static uint NSURLCache_diskCapacity0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCache_removeAllCachedResponses0(IntPtr THIS);

		/// <summary>
		/// The CharSet setting does not marshal the path here: it arrives as an IntPtr already
		/// converted by Net2NS, and both capacities cross as 32-bit unsigned values.
		/// </summary>
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCache_initWithMemoryCapacity_diskCapacity_diskPath3(IntPtr THIS, uint p0, uint p1, IntPtr p2);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCache__sharedURLCache0(IntPtr CLASS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCache_setMemoryCapacity1(IntPtr THIS, uint p0);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCache_removeCachedResponseForRequest1(IntPtr THIS, IntPtr p0);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static uint NSURLCache_currentDiskUsage0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCache_setDiskCapacity1(IntPtr THIS, uint p0);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static uint NSURLCache_memoryCapacity0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static uint NSURLCache_currentMemoryUsage0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCache_cachedResponseForRequest1(IntPtr THIS, IntPtr p0);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCache__setSharedURLCache1(IntPtr CLASS, IntPtr p0);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCache_storeCachedResponse_forRequest2(IntPtr THIS, IntPtr p0, IntPtr p1);



		protected internal NSURLCache(IntPtr raw, bool release) : base(raw, release) { }

		public NSURLCache() : base() { }

		/// <summary>
		/// A native cache is allocated, then init is sent to Raw; the object init returns is
		/// kept, so this instance uses it even if the native init hands back a different object.
		/// </summary>
		public NSURLCache(uint p0, uint p1, string p2) : this(Alloc(typeof(NSURLCache)), true) {
			// The value returned by init is discarded here, so the constructor relies only on
			// Init's effect on this wrapper.
			initWithMemoryCapacity_diskCapacity_diskPath(p0, p1, p2);
		}

		public void removeAllCachedResponses() {
			NSURLCache_removeAllCachedResponses0(Raw);
		}

		/// <summary>
		/// The wrapper keeps the result of init; returns this, or null when init failed.
		/// </summary>
		public object initWithMemoryCapacity_diskCapacity_diskPath(uint p0, uint p1, string p2) {
			return Init(NSURLCache_initWithMemoryCapacity_diskCapacity_diskPath3(Raw, p0, p1, NSObject.Net2NS(p2)));
		}

		public void removeCachedResponseForRequest(NSURLRequest p0) {
			NSURLCache_removeCachedResponseForRequest1(Raw, NSObject.Net2NS(p0));
		}

		public NSCachedURLResponse cachedResponseForRequest(NSURLRequest p0) {
			// When NS2Net yields null, the cast keeps it null; when it yields a wrapper of another
			// type, the cast throws InvalidCastException.
			return (NSCachedURLResponse)NSObject.NS2Net(NSURLCache_cachedResponseForRequest1(Raw, NSObject.Net2NS(p0)));
		}

		public void storeCachedResponse_forRequest(NSCachedURLResponse p0, NSURLRequest p1) {
			NSURLCache_storeCachedResponse_forRequest2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
		}

		protected internal static IntPtr NSURLCache_classPtr {
			get {
				// The lookup runs only while the field is still zero; no lock is taken, so
				// concurrent first reads can each call Class.Get and each write the field.
				if (_NSURLCache_classPtr == IntPtr.Zero) {
					_NSURLCache_classPtr = Class.Get("NSURLCache");
				}
				return _NSURLCache_classPtr;
			}
		}

		/// <summary>
		/// Reads and writes a per-class flag in the native glue directly; nothing is cached in
		/// managed code, and the flag is static, so it is shared by all instances.
		/// </summary>
		public static bool _Verbose {
			get {
				return IsNSURLCacheVerbose();
			}

			set {
				SetNSURLCacheVerbose(value);
			}
		}

		public uint diskCapacity {
			get {
				return NSURLCache_diskCapacity0(Raw);
			}

			set {
				NSURLCache_setDiskCapacity1(Raw, value);
			}
		}

		public static NSURLCache SharedURLCache {
			get {
				// This is a class-level call, so it passes the class pointer instead of Raw; the
				// cast behaves as it does in cachedResponseForRequest.
				return (NSURLCache)NSObject.NS2Net(NSURLCache__sharedURLCache0(NSURLCache_classPtr));
			}

			set {
				NSURLCache__setSharedURLCache1(NSURLCache_classPtr, NSObject.Net2NS(value));
			}
		}

		public uint memoryCapacity {
			get {
				return NSURLCache_memoryCapacity0(Raw);
			}

			set {
				NSURLCache_setMemoryCapacity1(Raw, value);
			}
		}

		public uint currentDiskUsage {
			get {
				return NSURLCache_currentDiskUsage0(Raw);
			}
		}

		/// <summary>
		/// Read-only, like currentDiskUsage: the native glue has setters only for the two
		/// capacities, not for usage.
		/// </summary>
		public uint currentMemoryUsage {
			get {
				return NSURLCache_currentMemoryUsage0(Raw);
			}
		}
	}
}
