/*
 * Wraps native NSNotification objects. The two static factories build a notification from a name,
 * a sender object and optionally a userInfo dictionary, and the instance properties read those
 * three parts back. Arguments go through Net2NS and results through NS2Net; the factories pass the
 * class pointer and the properties pass Raw.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSNotification : NSObject, INSCopying, INSCoding {
		protected internal static IntPtr _NSNotification_classPtr;
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern bool IsNSNotificationVerbose();
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern void SetNSNotificationVerbose(bool verbose);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSNotification_object0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSNotification_name0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSNotification_userInfo0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSNotification__notificationWithName_object_userInfo3(IntPtr CLASS, IntPtr p0, IntPtr p1, IntPtr p2);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSNotification__notificationWithName_object2(IntPtr CLASS, IntPtr p0, IntPtr p1);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSNotification_initWithCoder1(IntPtr THIS, IntPtr p0);
		protected internal NSNotification(IntPtr raw, bool release) : base(raw, release) {}
		public NSNotification() {}
		public NSNotification(NSCoder p0) : this(Alloc(typeof(NSNotification)), true) {
			// Runs initWithCoder below right after allocation, and its return value is not used
			// here.
			initWithCoder(p0);
		}
		public static object NotificationWithName_object_userInfo(string p0, object p1, NSDictionary p2) {
			// Returns object rather than NSNotification, so callers must cast. The three arguments
			// are converted in order: name, object, userInfo.
			return NSObject.NS2Net(NSNotification__notificationWithName_object_userInfo3(NSNotification_classPtr, Net2NS(p0), Net2NS(p1), Net2NS(p2)));
			}
		public static object NotificationWithName_object(string p0, object p1) {
			// Same conversion path as the three-argument factory, minus the userInfo argument.
			return NSObject.NS2Net(NSNotification__notificationWithName_object2(NSNotification_classPtr, Net2NS(p0), Net2NS(p1)));
			}
		/// <summary>
		/// Keeps what the native initialiser returned, so a replacement object (or nil) takes the
		/// place of the allocated one.
		/// </summary>
		public object initWithCoder(NSCoder p0) {
			NSNotification a = this;
			return Init(NSNotification_initWithCoder1(a.Raw, Net2NS(p0)));
			}
		protected internal static IntPtr NSNotification_classPtr { get { if (_NSNotification_classPtr == IntPtr.Zero) { _NSNotification_classPtr = Class.Get("NSNotification"); } return _NSNotification_classPtr; }}
		public static bool _Verbose { set {  SetNSNotificationVerbose(value); } get { return IsNSNotificationVerbose(); }}
			/// <summary>
			/// The trailing underscore keeps the name clear of the C# keyword object. The value is
			/// whatever sender the notification carries, untyped.
			/// </summary>
			public object object_ {  get { NSNotification a = this; return NSObject.NS2Net(NSNotification_object0(a.Raw)); }}
			/// <summary>
			/// The cast throws if NS2Net returns something other than a string, and passes null
			/// through.
			/// </summary>
			public string name {  get { NSNotification a = this; return (string) NSObject.NS2Net(NSNotification_name0(a.Raw)); }}
			/// <summary>
			/// The native userInfo is nil for notifications made with NotificationWithName_object.
			/// </summary>
			public NSDictionary userInfo {  get { NSNotification a = this; return (NSDictionary) NSObject.NS2Net(NSNotification_userInfo0(a.Raw)); }}
	}
}
