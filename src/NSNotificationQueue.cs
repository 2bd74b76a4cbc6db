/*
 * Wraps a native notification queue. Instance calls send the wrapper's Raw handle plus converted
 * arguments to FoundationGlue entry points, while DefaultQueue is a class-level call that sends
 * the lazily cached class pointer instead of an instance handle. Creating a queue for a given
 * center runs Alloc, then the raw-handle constructor, then initWithNotificationCenter, so the
 * native object exists before it is initialized. Posting styles and coalesce masks pass to native
 * code as plain values.
 */
using System;

namespace Apple.Foundation {
	public class NSNotificationQueue : NSObject {
		/// <summary>
		/// Static cache of the class pointer, shared by all instances and used only by the
		/// DefaultQueue getter in this class.
		/// </summary>
		protected internal static nint _NSNotificationQueue_classPtr;

		#region Externs

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected static extern bool IsNSNotificationQueueVerbose();

		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected static extern void SetNSNotificationQueueVerbose(bool verbose);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNotificationQueue_initWithNotificationCenter1(nint THIS, nint p0);


		/// <summary>
		/// The coalesce mask goes by value as a uint; this layer does not check which bits are set.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNotificationQueue_dequeueNotificationsMatching_coalesceMask2(nint THIS, nint p0, uint p1);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern nint NSNotificationQueue__defaultQueue0(nint CLASS);


		/// <summary>
		/// NSPostingStyle is marshaled as its underlying integer, so the enum's member values are
		/// exactly what the native side receives.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNotificationQueue_enqueueNotification_postingStyle2(nint THIS, nint p0, Apple.Foundation.NSPostingStyle p1);


		[System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		protected internal static extern void NSNotificationQueue_enqueueNotification_postingStyle_coalesceMask_forModes4(nint THIS, nint p0, Apple.Foundation.NSPostingStyle p1, uint p2, nint p3);

		#endregion

		#region .ctor
		/// <summary>
		/// Used for handles that already exist; release goes to the base constructor unchanged.
		/// </summary>
		protected internal NSNotificationQueue (nint raw, bool release)
			: base (raw, release) {}

		public NSNotificationQueue () {}

		/// <summary>
		/// Allocates the native queue, then binds it to the given notification center; the
		/// wrapper keeps the object the initializer returns.
		/// </summary>
		public NSNotificationQueue (NSNotificationCenter p0) : this (Alloc (typeof (NSNotificationQueue)), true) {
			var that = this;
			// The object returned by initWithNotificationCenter is discarded here.
			that.initWithNotificationCenter (p0);
		}
		#endregion


		#region Methods		
		
		public object initWithNotificationCenter (NSNotificationCenter p0) {
			var that = this;
			// Sends the initializer to the freshly allocated handle, passes the returned handle to
			// Init, and returns whatever Init returns.
			return Init (NSNotificationQueue.NSNotificationQueue_initWithNotificationCenter1 (that.Raw, NSObject.Net2NS (p0)));
		}
		
		
		public void dequeueNotificationsMatching_coalesceMask (NSNotification p0, uint p1) {
			var that = this;
			NSNotificationQueue.NSNotificationQueue_dequeueNotificationsMatching_coalesceMask2 (that.Raw, NSObject.Net2NS (p0), p1);
		}
		
		
		public void enqueueNotification_postingStyle (NSNotification p0, Apple.Foundation.NSPostingStyle p1) {
			var that = this;
			NSNotificationQueue.NSNotificationQueue_enqueueNotification_postingStyle2 (that.Raw, NSObject.Net2NS (p0), p1);
		}
		
		
		/// <summary>
		/// p2 is the coalesce mask and p3 the array of modes. Only the notification and the array
		/// are converted with Net2NS; the style and mask go through as values.
		/// </summary>
		public void enqueueNotification_postingStyle_coalesceMask_forModes (NSNotification p0, Apple.Foundation.NSPostingStyle p1, uint p2, NSArray p3) {
			var that = this;
			NSNotificationQueue.NSNotificationQueue_enqueueNotification_postingStyle_coalesceMask_forModes4 (that.Raw, NSObject.Net2NS (p0), p1, p2, NSObject.Net2NS (p3));
		}
		
		#endregion
		

		#region Properties
		/// Returns the class pointer for this object.
		protected internal static nint NSNotificationQueue_classPtr {
			get {
				if (_NSNotificationQueue_classPtr == IntPtr.Zero) {
					_NSNotificationQueue_classPtr = Class.Get ("NSNotificationQueue");
				}
				return _NSNotificationQueue_classPtr;
			}
		}
		
		
		#region Verbosity
		/// true if the bindings should log every call and result
		public static 	bool _Verbose { 
			get {
				return IsNSNotificationQueueVerbose ();
			}
			set {
				SetNSNotificationQueueVerbose (value);
			}
		}
		#endregion
		
		
		/// +(NSNotificationQueue*) defaultQueue;
		public static 	Apple.Foundation.NSNotificationQueue DefaultQueue { 
			get {
				// A class method, so the class pointer, not Raw, is sent as CLASS, and reading it
				// may trigger the first Class.Get lookup. If NS2Net yields null the cast yields
				// null; if it yields another type, the cast throws InvalidCastException.
				return (Apple.Foundation.NSNotificationQueue) NSObject.NS2Net (NSNotificationQueue__defaultQueue0(NSNotificationQueue_classPtr));
			}
		}
		
		#endregion
	}
}
