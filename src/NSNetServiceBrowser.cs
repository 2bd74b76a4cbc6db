/*
 * Wraps a native service browser for managed callers. Each instance method and instance property
 * passes the wrapper's Raw handle as THIS to a matching FoundationGlue entry point. Managed
 * arguments become native handles through Net2NS, and native results come back through NS2Net. The
 * wrapper holds no state of its own beyond the handle kept by the base class and a class pointer
 * cached in a static field. The verbosity flag lives on the native side and is reached through
 * _Verbose.
 */
using System;

namespace Apple.Foundation {
	public class NSNetServiceBrowser : NSObject {
		/// <summary>
		/// Shared by every instance. Zero means the class has not been looked up yet; the
		/// NSNetServiceBrowser_classPtr getter fills it on first read.
		/// </summary>
		protected internal static nint _NSNetServiceBrowser_classPtr;

		#region Externs

		/// <summary>
		/// In these declarations THIS is the receiving object's handle and p0, p1 are further
		/// arguments, all native-sized integers. Bool parameters and returns use the .NET default
		/// marshaling, a 4-byte integer where nonzero means true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected static extern bool IsNSNetServiceBrowserVerbose();

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected static extern void SetNSNetServiceBrowserVerbose(bool verbose);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNetServiceBrowser_delegate0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNetServiceBrowser_searchForRegistrationDomains0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNetServiceBrowser_searchForServicesOfType_inDomain2(nint THIS, nint p0, nint p1);


		/// <summary>
		/// The remove and schedule entry points take the same argument shape: receiver, run loop
		/// handle, then mode handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNetServiceBrowser_removeFromRunLoop_forMode2(nint THIS, nint p0, nint p1);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNetServiceBrowser_init0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNetServiceBrowser_scheduleInRunLoop_forMode2(nint THIS, nint p0, nint p1);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNetServiceBrowser_stop0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNetServiceBrowser_searchForAllDomains0(nint THIS);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNetServiceBrowser_setDelegate1(nint THIS, nint p0);

		#endregion

		#region .ctor
		/// <summary>
		/// Used when a native handle already exists. The release flag is handed to the base
		/// constructor unchanged; the NSNotificationQueue and NSNull constructors pass true for
		/// handles they have just allocated.
		/// </summary>
		protected internal NSNetServiceBrowser (nint raw, bool release)
			: base (raw, release) {}

		/// <summary>
		/// Allocates nothing itself: the base class allocates the native browser and sends it init,
		/// so init below need not be read.
		/// </summary>
		public NSNetServiceBrowser () {}
		#endregion


		#region Methods		
		
		public void searchForRegistrationDomains () {
			var that = this;
			NSNetServiceBrowser.NSNetServiceBrowser_searchForRegistrationDomains0 (that.Raw);
		}
		
		
		/// <summary>
		/// p0 fills the type slot and p1 the domain slot of the native call, each converted with
		/// Net2NS, so swapping them would send the domain as the type.
		/// </summary>
		public void searchForServicesOfType_inDomain (string p0, string p1) {
			var that = this;
			NSNetServiceBrowser.NSNetServiceBrowser_searchForServicesOfType_inDomain2 (that.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));
		}
		
		
		/// <summary>
		/// Takes the same run loop and mode pair as scheduleInRunLoop_forMode below, converted the
		/// same way.
		/// </summary>
		public void removeFromRunLoop_forMode (NSRunLoop p0, string p1) {
			var that = this;
			NSNetServiceBrowser.NSNetServiceBrowser_removeFromRunLoop_forMode2 (that.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));
		}
		
		
		
		public void scheduleInRunLoop_forMode (NSRunLoop p0, string p1) {
			var that = this;
			NSNetServiceBrowser.NSNetServiceBrowser_scheduleInRunLoop_forMode2 (that.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));
		}
		
		
		/// <summary>
		/// Only forwards the handle; this wrapper changes no managed state when the search stops.
		/// </summary>
		public void stop () {
			var that = this;
			NSNetServiceBrowser.NSNetServiceBrowser_stop0 (that.Raw);
		}
		
		
		public void searchForAllDomains () {
			var that = this;
			NSNetServiceBrowser.NSNetServiceBrowser_searchForAllDomains0 (that.Raw);
		}
		
		#endregion
		

		#region Properties
		/// Returns the class pointer for this object.
		protected internal static nint NSNetServiceBrowser_classPtr {
			// Lazy lookup: the first read asks Class.Get by name and stores the result, and later
			// reads return the stored value. Because zero marks "not looked up", a lookup that
			// yields zero is repeated on the next read.
			get {
				if (_NSNetServiceBrowser_classPtr == IntPtr.Zero) {
					_NSNetServiceBrowser_classPtr = Class.Get ("NSNetServiceBrowser");
				}
				return _NSNetServiceBrowser_classPtr;
			}
		}
		
		
		#region Verbosity
		/// true if the bindings should log every call and result
		public static 	bool _Verbose { 
			// The flag is read from the glue library, not a managed field, so every caller of this
			// class sees the same value.
			get {
				return IsNSNetServiceBrowserVerbose ();
			}
			set {
				SetNSNetServiceBrowserVerbose (value);
			}
		}
		#endregion
		
		
		///  @property delegate
		public object delegate_ { 
			get {
				var that = this;
				// Returned as object, so a caller must cast to whatever managed type NS2Net
				// produced for the handle.
				return NSObject.NS2Net (NSNetServiceBrowser_delegate0 (that.Raw));
			}
			set {
				var that = this;
				// This wrapper keeps no managed reference to the assigned value; only the
				// converted handle reaches the native setter.
				NSNetServiceBrowser_setDelegate1 (that.Raw, NSObject.Net2NS (value));
			}
		}
		
		
		///  @property init
		public object init { 
			get {
				var that = this;
				// Each read calls the native init entry on the current handle and returns the
				// converted result. Unlike initWithNotificationCenter in NSNotificationQueue, the
				// result is not passed through Init.
				return NSObject.NS2Net (NSNetServiceBrowser_init0(that.Raw));
			}
		}
		
		#endregion
	}
}
