/*
 * Gives managed code the Foundation credential store, where credentials are kept for each
 * protection space. Each instance call passes Raw together with pointers that Net2NS makes from
 * the credential and protection-space wrappers. No allocating constructor is shown, so instances
 * come from SharedCredentialStorage, whose getter calls a class method through a class pointer
 * looked up once by name. Lookups return native dictionaries or credentials that are wrapped with
 * NS2Net and cast to the expected type.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSURLCredentialStorage : NSObject {
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static bool IsNSURLCredentialStorageVerbose();

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static void SetNSURLCredentialStorageVerbose(bool verbose);

		/// <summary>
		/// Stays zero until NSURLCredentialStorage_classPtr looks the class up by name; after that,
		/// later reads reuse it.
		/// </summary>
		protected internal static IntPtr _NSURLCredentialStorage_classPtr;

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCredentialStorage_credentialsForProtectionSpace1(IntPtr THIS, IntPtr p0);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCredentialStorage__sharedCredentialStorage0(IntPtr CLASS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCredentialStorage_removeCredential_forProtectionSpace2(IntPtr THIS, IntPtr p0, IntPtr p1);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCredentialStorage_setCredential_forProtectionSpace2(IntPtr THIS, IntPtr p0, IntPtr p1);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCredentialStorage_allCredentials0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLCredentialStorage_defaultCredentialForProtectionSpace1(IntPtr THIS, IntPtr p0);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLCredentialStorage_setDefaultCredential_forProtectionSpace2(IntPtr THIS, IntPtr p0, IntPtr p1);



		protected internal NSURLCredentialStorage(IntPtr raw, bool release) : base(raw, release) { }

		public NSURLCredentialStorage() : base() { }

		public NSDictionary credentialsForProtectionSpace(NSURLProtectionSpace p0) {
			// Returns the whole set stored for the space as one NSDictionary; a null native result
			// stays null after the cast.
			return (NSDictionary)NSObject.NS2Net(NSURLCredentialStorage_credentialsForProtectionSpace1(Raw, NSObject.Net2NS(p0)));
		}

		public void removeCredential_forProtectionSpace(NSURLCredential p0, NSURLProtectionSpace p1) {
			NSURLCredentialStorage_removeCredential_forProtectionSpace2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
		}

		public void setCredential_forProtectionSpace(NSURLCredential p0, NSURLProtectionSpace p1) {
			// Both setters take their arguments in the same order, credential first and then
			// protection space, but they call separate native entry points.
			NSURLCredentialStorage_setCredential_forProtectionSpace2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
		}

		public NSURLCredential defaultCredentialForProtectionSpace(NSURLProtectionSpace p0) {
			// Only the default credential for the space is returned, not the full set from
			// credentialsForProtectionSpace.
			return (NSURLCredential)NSObject.NS2Net(NSURLCredentialStorage_defaultCredentialForProtectionSpace1(Raw, NSObject.Net2NS(p0)));
		}

		public void setDefaultCredential_forProtectionSpace(NSURLCredential p0, NSURLProtectionSpace p1) {
			NSURLCredentialStorage_setDefaultCredential_forProtectionSpace2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
		}

		protected internal static IntPtr NSURLCredentialStorage_classPtr {
			get {
				if (_NSURLCredentialStorage_classPtr == IntPtr.Zero) {
					_NSURLCredentialStorage_classPtr = Class.Get("NSURLCredentialStorage");
				}
				return _NSURLCredentialStorage_classPtr;
			}
		}

		public static bool _Verbose {
			get {
				return IsNSURLCredentialStorageVerbose();
			}

			set {
				SetNSURLCredentialStorageVerbose(value);
			}
		}

		/// <summary>
		/// There is no setter for the shared storage, unlike the shared cache, so this class can
		/// only read it.
		/// </summary>
		public static NSURLCredentialStorage SharedCredentialStorage {
			get {
				return (NSURLCredentialStorage)NSObject.NS2Net(NSURLCredentialStorage__sharedCredentialStorage0(NSURLCredentialStorage_classPtr));
			}
		}

		public NSDictionary allCredentials {
			get {
				// Every stored credential, across all spaces, comes back as one NSDictionary that
				// wraps the native result.
				return (NSDictionary)NSObject.NS2Net(NSURLCredentialStorage_allCredentials0(Raw));
			}
		}
	}
}
