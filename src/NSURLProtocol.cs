/*
 * Exposes the native NSURLProtocol class to .NET through P/Invoke calls into the FoundationGlue
 * library. Most members are static and address the class itself, sending a class pointer that is
 * fetched by name on first use and then cached. These static members canonicalize requests,
 * compare them for cache equivalence, read and set per-request properties, and register or
 * unregister classes. The instance side is smaller: startLoading and stopLoading forward on the
 * Raw pointer, while request and cachedResponse read native values back through NS2Net with casts.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
	public class NSURLProtocol : NSObject
	{
		/// <summary>
		/// Cached class pointer shared by all seven static wrappers; zero means it has not been
		/// looked up yet.
		/// </summary>
		protected internal static nint _NSURLProtocol_classPtr;

		#region Verbose
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected static extern bool IsNSURLProtocolVerbose ();

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected static extern void SetNSURLProtocolVerbose (bool verbose);
		#endregion

		#region Forward methods to determine parameters and api boundaries.
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtocol_request0 (nint THIS);

		/// <summary>
		/// Double-underscore entry points take CLASS first, so their wrappers pass
		/// NSURLProtocol_classPtr instead of an instance pointer.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtocol__canonicalRequestForRequest1 (nint CLASS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtocol__propertyForKey_inRequest2 (nint CLASS, nint p0, nint p1);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern bool NSURLProtocol__canInitWithRequest1 (nint CLASS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLProtocol_stopLoading0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern bool NSURLProtocol__requestIsCacheEquivalent_toRequest2 (nint CLASS, nint p0, nint p1);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern bool NSURLProtocol__registerClass1 (nint CLASS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLProtocol__setProperty_forKey_inRequest3 (nint CLASS, nint p0, nint p1, nint p2);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLProtocol_startLoading0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLProtocol__unregisterClass1 (nint CLASS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtocol_cachedResponse0 (nint THIS);

		#endregion

		#region protected constructors
		protected internal NSURLProtocol (nint raw, bool release) : base (raw, release) { }

		#endregion

		#region public constructors
		/// <summary>
		/// There is no public initializing constructor, so instances either come from native code
		/// or are made here with plain init.
		/// </summary>
		public NSURLProtocol ()
		{ }

		#endregion

		#region wrapped methods
		public static NSURLRequest CanonicalRequestForRequest (NSURLRequest p0)
		{
			return (NSURLRequest) NSObject.NS2Net (NSURLProtocol__canonicalRequestForRequest1 (NSURLProtocol_classPtr, NSObject.Net2NS (p0)));
		}

		/// <summary>
		/// The key p0 comes before the request p1, matching the native selector; the value comes
		/// back uncast as object.
		/// </summary>
		public static object PropertyForKey_inRequest (string p0, NSURLRequest p1)
		{
			return NSObject.NS2Net (NSURLProtocol__propertyForKey_inRequest2 (NSURLProtocol_classPtr, NSObject.Net2NS (p0), NSObject.Net2NS (p1)));
		}

		public static bool CanInitWithRequest (NSURLRequest p0)
		{
			return NSURLProtocol__canInitWithRequest1 (NSURLProtocol_classPtr, NSObject.Net2NS (p0));
		}

		public void stopLoading ()
		{
			NSURLProtocol a = this;
			NSURLProtocol_stopLoading0 (a.Raw);
		}

		public static bool RequestIsCacheEquivalent_toRequest (NSURLRequest p0, NSURLRequest p1)
		{
			// Both requests are converted separately, and the native comparison result is returned
			// unchanged.
			return NSURLProtocol__requestIsCacheEquivalent_toRequest2 (NSURLProtocol_classPtr, NSObject.Net2NS (p0), NSObject.Net2NS (p1));
		}

		public static bool RegisterClass (Class p0)
		{
			// Registration reports a bool from native code, while UnregisterClass returns nothing.
			return NSURLProtocol__registerClass1 (NSURLProtocol_classPtr, NSObject.Net2NS (p0));
		}

		/// <summary>
		/// The request must be an NSMutableURLRequest, unlike in the read-only
		/// PropertyForKey_inRequest; the value p0 may be any object, and all three arguments go
		/// through Net2NS.
		/// </summary>
		public static void SetProperty_forKey_inRequest (object p0, string p1, NSMutableURLRequest p2)
		{
			NSURLProtocol__setProperty_forKey_inRequest3 (NSURLProtocol_classPtr, NSObject.Net2NS (p0), NSObject.Net2NS (p1), NSObject.Net2NS (p2));
		}

		public void startLoading ()
		{
			NSURLProtocol a = this;
			// startLoading and stopLoading each make one native call on this instance's Raw
			// pointer; nothing here tracks whether loading has started, so the order of calls is
			// left to the caller.
			NSURLProtocol_startLoading0 (a.Raw);
		}

		public static void UnregisterClass (Class p0)
		{
			NSURLProtocol__unregisterClass1 (NSURLProtocol_classPtr, NSObject.Net2NS (p0));
		}
		#endregion

		#region properties

		#region Verbose
		protected internal static nint NSURLProtocol_classPtr
		{
			get
			{
				// The first static call fetches the class by name and later calls reuse the
				// pointer; a zero result is not kept, so the lookup is tried again.
				if (_NSURLProtocol_classPtr == System.IntPtr.Zero)
				{
					_NSURLProtocol_classPtr = Class.Get ("NSURLProtocol");
				}
				return _NSURLProtocol_classPtr;
			}
		}

		public static bool _Verbose
		{
			get
			{
				return IsNSURLProtocolVerbose ();
			}
			set
			{
				SetNSURLProtocolVerbose (value);
			}
		}
		#endregion

		public NSURLRequest request
		{
			get
			{
				NSURLProtocol a = this;
				return (NSURLRequest) NSObject.NS2Net (NSURLProtocol_request0 (a.Raw));
			}
		}

		public NSCachedURLResponse cachedResponse
		{
			get
			{
				NSURLProtocol a = this;
				// Cast to NSCachedURLResponse; if NS2Net yields null, the cast lets it through as
				// null.
				return (NSCachedURLResponse) NSObject.NS2Net (NSURLProtocol_cachedResponse0 (a.Raw));
			}
		}
		#endregion
	}
}
