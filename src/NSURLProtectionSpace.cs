/*
 * Exposes the native NSURLProtectionSpace class to .NET through P/Invoke calls into the
 * FoundationGlue library. The public constructor with arguments allocates a native object and runs
 * the host initializer on it. The proxy initializer is a separate instance method that also hands
 * its native result to Init. Getters read host, port, protocol, proxy type, realm, authentication
 * method and two flags from the instance's Raw pointer, converting object results through NS2Net
 * and casting them to string. A class pointer is looked up lazily by name and cached, and a static
 * switch controls a verbose flag in the native glue.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
	public class NSURLProtectionSpace : NSObject, INSCopying
	{
		/// <summary>
		/// Zero until NSURLProtectionSpace_classPtr first looks up the class; the lookup then
		/// stores the pointer here for later reads.
		/// </summary>
		protected internal static nint _NSURLProtectionSpace_classPtr;

		#region Verbose
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected static extern bool IsNSURLProtectionSpaceVerbose ();

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected static extern void SetNSURLProtectionSpaceVerbose (bool verbose);
		#endregion

		#region Forward methods to determine parameters and api boundaries.
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern int NSURLProtectionSpace_port0 (nint THIS);

		/// <summary>
		/// The port p1 crosses as a plain int, while the four string arguments each go through
		/// Net2NS; the digit 5 counts those arguments after THIS.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtectionSpace_initWithHost_port_protocol_realm_authenticationMethod5 (nint THIS, nint p0, int p1, nint p2, nint p3, nint p4);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtectionSpace_protocol0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtectionSpace_proxyType0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern bool NSURLProtectionSpace_isProxy0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtectionSpace_host0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern bool NSURLProtectionSpace_receivesCredentialSecurely0 (nint THIS);

		/// <summary>
		/// Same argument layout as the host initializer, with the third argument p2 carrying the
		/// proxy type string.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtectionSpace_initWithProxyHost_port_type_realm_authenticationMethod5 (nint THIS, nint p0, int p1, nint p2, nint p3, nint p4);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtectionSpace_authenticationMethod0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLProtectionSpace_realm0 (nint THIS);

		#endregion

		#region protected constructors
		/// <summary>
		/// Wraps an existing native pointer, handing the pointer and the release flag straight to
		/// NSObject.
		/// </summary>
		protected internal NSURLProtectionSpace (nint raw, bool release) : base (raw, release) { }

		#endregion

		#region public constructors
		public NSURLProtectionSpace ()
		{ }

		/// <summary>
		/// Allocates a native space, then initializes with host, port, protocol, realm and
		/// authentication method; the wrapper keeps the initializer's return value.
		/// </summary>
		public NSURLProtectionSpace (string p0, int p1, string p2, string p3, string p4) : this (Alloc (typeof (NSURLProtectionSpace)), true)
		{ initWithHost_port_protocol_realm_authenticationMethod (p0, p1, p2, p3, p4); }
		#endregion

		#region wrapped methods
		/// <summary>
		/// Argument order follows the native selector, so p2 is the protocol and p4 the
		/// authentication method; swapped strings would not be caught, because all four are typed
		/// string.
		/// </summary>
		public object initWithHost_port_protocol_realm_authenticationMethod (string p0, int p1, string p2, string p3, string p4)
		{
			NSURLProtectionSpace a = this;
			return Init (NSURLProtectionSpace_initWithHost_port_protocol_realm_authenticationMethod5 (a.Raw, NSObject.Net2NS (p0), p1, NSObject.Net2NS (p2), NSObject.Net2NS (p3), NSObject.Net2NS (p4)));
		}

		/// <summary>
		/// Runs on an already allocated instance, and like the host initializer it passes the
		/// native result to Init.
		/// </summary>
		public object initWithProxyHost_port_type_realm_authenticationMethod (string p0, int p1, string p2, string p3, string p4)
		{
			NSURLProtectionSpace a = this;
			return Init (NSURLProtectionSpace_initWithProxyHost_port_type_realm_authenticationMethod5 (a.Raw, NSObject.Net2NS (p0), p1, NSObject.Net2NS (p2), NSObject.Net2NS (p3), NSObject.Net2NS (p4)));
		}
		#endregion

		#region properties

		#region Verbose
		protected internal static nint NSURLProtectionSpace_classPtr
		{
			get
			{
				// If Class.Get returns zero, the field stays zero and every later access repeats
				// the lookup.
				if (_NSURLProtectionSpace_classPtr == System.IntPtr.Zero)
				{
					_NSURLProtectionSpace_classPtr = Class.Get ("NSURLProtectionSpace");
				}
				return _NSURLProtectionSpace_classPtr;
			}
		}

		/// <summary>
		/// Static: the getter and setter act on a native flag whose calls take no instance pointer.
		/// </summary>
		public static bool _Verbose
		{
			get
			{
				return IsNSURLProtectionSpaceVerbose ();
			}
			set
			{
				SetNSURLProtectionSpaceVerbose (value);
			}
		}
		#endregion

		public int port
		{
			get
			{
				NSURLProtectionSpace a = this;
				// The port comes back as the native int with no conversion.
				return NSURLProtectionSpace_port0 (a.Raw);
			}
		}

		public string protocol
		{
			get
			{
				NSURLProtectionSpace a = this;
				return (string) NSObject.NS2Net (NSURLProtectionSpace_protocol0 (a.Raw));
			}
		}

		public string proxyType
		{
			get
			{
				NSURLProtectionSpace a = this;
				return (string) NSObject.NS2Net (NSURLProtectionSpace_proxyType0 (a.Raw));
			}
		}

		/// <summary>
		/// Both bool getters, isProxy and receivesCredentialSecurely, return native flags directly
		/// without NS2Net.
		/// </summary>
		public bool isProxy
		{
			get
			{
				NSURLProtectionSpace a = this;
				return NSURLProtectionSpace_isProxy0 (a.Raw);
			}
		}

		public string host
		{
			get
			{
				NSURLProtectionSpace a = this;
				return (string) NSObject.NS2Net (NSURLProtectionSpace_host0 (a.Raw));
			}
		}

		public bool receivesCredentialSecurely
		{
			get
			{
				NSURLProtectionSpace a = this;
				return NSURLProtectionSpace_receivesCredentialSecurely0 (a.Raw);
			}
		}

		public string authenticationMethod
		{
			get
			{
				NSURLProtectionSpace a = this;
				return (string) NSObject.NS2Net (NSURLProtectionSpace_authenticationMethod0 (a.Raw));
			}
		}

		public string realm
		{
			get
			{
				NSURLProtectionSpace a = this;
				return (string) NSObject.NS2Net (NSURLProtectionSpace_realm0 (a.Raw));
			}
		}
		#endregion
	}
}
