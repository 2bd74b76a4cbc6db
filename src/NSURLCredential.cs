/*
 * Wraps the Foundation credential class, which holds a user, a password and a persistence setting
 * that are created natively and read back through FoundationGlue. A credential comes either from
 * the allocating constructor, which sends init to a fresh native object, or from the static
 * factory, which calls the class method through a class pointer looked up lazily. Strings go in
 * through Net2NS and the persistence value crosses as the enum itself. The read-only properties
 * return native values wrapped by NS2Net.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSURLCredential : NSObject, INSCopying {
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static bool IsNSURLCredentialVerbose();

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static void SetNSURLCredentialVerbose(bool verbose);

		protected internal static IntPtr _NSURLCredential_classPtr;

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static NSURLCredentialPersistence NSURLCredential_persistence0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCredential_user0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCredential__credentialWithUser_password_persistence3(IntPtr CLASS, IntPtr p0, IntPtr p1, NSURLCredentialPersistence p2);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCredential_password0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static bool NSURLCredential_hasPassword0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCredential_initWithUser_password_persistence3(IntPtr THIS, IntPtr p0, IntPtr p1, NSURLCredentialPersistence p2);



		protected internal NSURLCredential(IntPtr raw, bool release) : base(raw, release) { }

		public NSURLCredential() : base() { }

		/// <summary>
		/// Allocates a native credential and sends it the init; the wrapper keeps the object init returns.
		/// </summary>
		public NSURLCredential(string p0, string p1, NSURLCredentialPersistence p2) : this(Alloc(typeof(NSURLCredential)), true) {
			initWithUser_password_persistence(p0, p1, p2);
		}

		public static NSURLCredential CredentialWithUser_password_persistence(string p0, string p1, NSURLCredentialPersistence p2) {
			// Unlike the constructor, this uses no Alloc or Init on a wrapper: it calls the class
			// method and wraps whatever object comes back.
			return (NSURLCredential)NSObject.NS2Net(NSURLCredential__credentialWithUser_password_persistence3(NSURLCredential_classPtr, NSObject.Net2NS(p0), NSObject.Net2NS(p1), p2));
		}

		public object initWithUser_password_persistence(string p0, string p1, NSURLCredentialPersistence p2) {
			return Init(NSURLCredential_initWithUser_password_persistence3(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), p2));
		}

		protected internal static IntPtr NSURLCredential_classPtr {
			get {
				if (_NSURLCredential_classPtr == IntPtr.Zero) {
					_NSURLCredential_classPtr = Class.Get("NSURLCredential");
				}
				return _NSURLCredential_classPtr;
			}
		}

		public static bool _Verbose {
			get {
				return IsNSURLCredentialVerbose();
			}

			set {
				SetNSURLCredentialVerbose(value);
			}
		}

		public NSURLCredentialPersistence persistence {
			get {
				return NSURLCredential_persistence0(Raw);
			}
		}

		public string user {
			get {
				// NS2Net converts the native string object; if it yields a non-string the cast
				// throws, and if it yields null the result stays null.
				return (string)NSObject.NS2Net(NSURLCredential_user0(Raw));
			}
		}

		public string password {
			get {
				return (string)NSObject.NS2Net(NSURLCredential_password0(Raw));
			}
		}

		/// <summary>
		/// Native code answers this directly, so checking it does not fetch or convert the password
		/// string.
		/// </summary>
		public bool hasPassword {
			get {
				return NSURLCredential_hasPassword0(Raw);
			}
		}
	}
}
