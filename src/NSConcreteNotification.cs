#region Auto generated
using System;

namespace Apple.Foundation
{
	/// <summary>Concrete class that primarily serves as a place holder to get NSNotification's init to work.</summary>
	public class NSConcreteNotification : NSNotification
	{
		protected internal static IntPtr _NSConcreteNotification_classPtr;
	
		protected internal NSConcreteNotification (IntPtr raw, bool release) : base (raw, release)
		{
		}

		/// <summary>
		/// Allocates a new native instance and passes true for release.
		/// </summary>
		public NSConcreteNotification () : this (NSObject__alloc0 (NSConcreteNotification_classPtr), true)
		{
		}
	
		protected internal static IntPtr NSConcreteNotification_classPtr {
			get {
				// Zero means the handle has not been looked up yet; the lookup runs on first
				// access and the result is reused, though two threads arriving together may both
				// look it up.
				if (_NSConcreteNotification_classPtr == IntPtr.Zero) {
					_NSConcreteNotification_classPtr = Class.Get ("NSConcreteNotification");
				}
				return _NSConcreteNotification_classPtr;
			}
		}
	}
}
#endregion
