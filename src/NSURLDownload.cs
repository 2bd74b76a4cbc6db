/*
 * Wraps the Foundation download class, which is built from a request and a delegate object and can
 * then be given a destination path or be cancelled. The allocating constructor sends init to a
 * fresh native object. The remaining members forward Raw to FoundationGlue, converting managed
 * arguments with Net2NS and wrapping results with NS2Net.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSURLDownload : NSObject {
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static bool IsNSURLDownloadVerbose();

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static void SetNSURLDownloadVerbose(bool verbose);

		protected internal static IntPtr _NSURLDownload_classPtr;

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLDownload_initWithRequest_delegate2(IntPtr THIS, IntPtr p0, IntPtr p1);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLDownload_setDestination_allowOverwrite2(IntPtr THIS, IntPtr p0, bool p1);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLDownload_request0(IntPtr THIS);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLDownload_cancel0(IntPtr THIS);



		protected internal NSURLDownload(IntPtr raw, bool release) : base(raw, release) { }

		public NSURLDownload() : base() { }

		/// <summary>
		/// Allocates a native download and sends it the init; the wrapper keeps the object init returns.
		/// </summary>
		public NSURLDownload(NSURLRequest p0, object p1) : this(Alloc(typeof(NSURLDownload)), true) {
			initWithRequest_delegate(p0, p1);
		}

		public object initWithRequest_delegate(NSURLRequest p0, object p1) {
			// The delegate is any managed object and goes through Net2NS just as the request does;
			// Init then keeps whatever object the native init returns.
			return Init(NSURLDownload_initWithRequest_delegate2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1)));
		}

		public void setDestination_allowOverwrite(string p0, bool p1) {
			// The path is converted by Net2NS into a native string pointer, while the overwrite
			// flag crosses as a plain bool.
			NSURLDownload_setDestination_allowOverwrite2(Raw, NSObject.Net2NS(p0), p1);
		}

		public void cancel() {
			NSURLDownload_cancel0(Raw);
		}

		protected internal static IntPtr NSURLDownload_classPtr {
			get {
				if (_NSURLDownload_classPtr == IntPtr.Zero) {
					_NSURLDownload_classPtr = Class.Get("NSURLDownload");
				}
				return _NSURLDownload_classPtr;
			}
		}

		public static bool _Verbose {
			get {
				return IsNSURLDownloadVerbose();
			}

			set {
				SetNSURLDownloadVerbose(value);
			}
		}

		public NSURLRequest request {
			get {
				// Each read asks native code again and wraps the result with NS2Net, then casts it
				// to NSURLRequest.
				return (NSURLRequest)NSObject.NS2Net(NSURLDownload_request0(Raw));
			}
		}
	}
}
