/*
 * Wraps the Foundation URL connection class for managed code, sending each call through the native
 * FoundationGlue library. Static helpers use a class pointer that is looked up lazily, while the
 * constructor and instance methods use Raw. Requests and delegate objects are converted with
 * Net2NS before each call, and returned objects are wrapped with NS2Net and then cast.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSURLConnection : NSObject {
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static bool IsNSURLConnectionVerbose();

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static void SetNSURLConnectionVerbose(bool verbose);

		protected internal static IntPtr _NSURLConnection_classPtr;

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLConnection__sendSynchronousRequest_returningResponse_error3(IntPtr CLASS, IntPtr p0, IntPtr p1, IntPtr p2);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLConnection__connectionWithRequest_delegate2(IntPtr CLASS, IntPtr p0, IntPtr p1);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static bool NSURLConnection__canHandleRequest1(IntPtr CLASS, IntPtr p0);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static IntPtr NSURLConnection_initWithRequest_delegate2(IntPtr THIS, IntPtr p0, IntPtr p1);

		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSURLConnection_cancel0(IntPtr THIS);



		protected internal NSURLConnection(IntPtr raw, bool release) : base(raw, release) { }

		public NSURLConnection() : base() { }

		/// <summary>
		/// init is sent to a newly allocated connection; the wrapper keeps the object it returns,
		/// so a replacement object from the native side is adopted.
		/// </summary>
		public NSURLConnection(NSURLRequest p0, object p1) : this(Alloc(typeof(NSURLConnection)), true) {
			initWithRequest_delegate(p0, p1);
		}

		/// <summary>
		/// p1 and p2 are passed to native code as raw pointers with no conversion, unlike p0, so
		/// the caller is responsible for what they point to.
		/// </summary>
		public static NSData SendSynchronousRequest_returningResponse_error(NSURLRequest p0, IntPtr p1, IntPtr p2) {
			return (NSData)NSObject.NS2Net(NSURLConnection__sendSynchronousRequest_returningResponse_error3(NSURLConnection_classPtr, NSObject.Net2NS(p0), p1, p2));
		}

		public static NSURLConnection ConnectionWithRequest_delegate(NSURLRequest p0, object p1) {
			// The delegate is typed as any managed object and goes through the same Net2NS
			// conversion as the request; the result is wrapped and cast to NSURLConnection.
			return (NSURLConnection)NSObject.NS2Net(NSURLConnection__connectionWithRequest_delegate2(NSURLConnection_classPtr, NSObject.Net2NS(p0), NSObject.Net2NS(p1)));
		}

		public static bool CanHandleRequest(NSURLRequest p0) {
			// The native bool is returned directly, with no NS2Net wrapping.
			return NSURLConnection__canHandleRequest1(NSURLConnection_classPtr, NSObject.Net2NS(p0));
		}

		public object initWithRequest_delegate(NSURLRequest p0, object p1) {
			return Init(NSURLConnection_initWithRequest_delegate2(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1)));
		}

		public void cancel() {
			NSURLConnection_cancel0(Raw);
		}

		protected internal static IntPtr NSURLConnection_classPtr {
			get {
				// The class is looked up by name only while the field is zero, and the result is
				// stored for later calls; no lock guards the check.
				if (_NSURLConnection_classPtr == IntPtr.Zero) {
					_NSURLConnection_classPtr = Class.Get("NSURLConnection");
				}
				return _NSURLConnection_classPtr;
			}
		}

		public static bool _Verbose {
			get {
				return IsNSURLConnectionVerbose();
			}

			set {
				SetNSURLConnectionVerbose(value);
			}
		}
	}
}
