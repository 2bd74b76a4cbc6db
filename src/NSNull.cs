using System;

namespace Apple.Foundation {
	/// <summary>
	/// Wraps the native NSNull placeholder. Null below returns that placeholder, which stands in
	/// for an empty slot where native collections cannot hold nil.
	/// </summary>
	public class NSNull : NSObject, INSCopying, INSCoding {
		protected internal static nint _NSNull_classPtr;

		#region Externs

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected static extern bool IsNSNullVerbose();

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected static extern void SetNSNullVerbose(bool verbose);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNull__null0(nint CLASS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNull_initWithCoder1(nint THIS, nint p0);

		#endregion

		#region .ctor
		protected internal NSNull (nint raw, bool release)
			: base (raw, release) {}

		public NSNull () {}

		/// <summary>
		/// Allocates the native object and then decodes it from the given coder. The wrapper keeps
		/// the result of initWithCoder.
		/// </summary>
		public NSNull (NSCoder p0) : this (Alloc (typeof (NSNull)), true) {
			var that = this;
			that.initWithCoder (p0);
		}
		#endregion


		#region Methods		
		
		public object initWithCoder (NSCoder p0) {
			var that = this;
			return Init (NSNull.NSNull_initWithCoder1 (that.Raw, NSObject.Net2NS (p0)));
		}
		
		#endregion
		

		#region Properties
		/// Returns the class pointer for this object.
		protected internal static nint NSNull_classPtr {
			get {
				// Lazy, cached class lookup. A zero handle triggers a new lookup on the next
				// access.
				if (_NSNull_classPtr == IntPtr.Zero) {
					_NSNull_classPtr = Class.Get ("NSNull");
				}
				return _NSNull_classPtr;
			}
		}
		
		
		#region Verbosity
		/// true if the bindings should log every call and result
		public static 	bool _Verbose { 
			get {
				return IsNSNullVerbose ();
			}
			set {
				SetNSNullVerbose (value);
			}
		}
		#endregion
		
		
		/// @property(readonly, strong) NSNull *null;
		public static 	Apple.Foundation.NSNull Null { 
			get {
				// Calls the native class method on the class pointer. The cast assumes NS2Net
				// returns an NSNull wrapper and throws otherwise.
				return (Apple.Foundation.NSNull) NSObject.NS2Net (NSNull__null0(NSNull_classPtr));
			}
		}
		
		#endregion
	}
}
