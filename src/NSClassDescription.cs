/*
 * Wraps the native NSClassDescription class. Each member converts managed arguments with Net2NS,
 * calls one FoundationGlue export, and turns any returned object pointer back into a managed value
 * with NS2Net and a cast. Static members pass the lazily cached class pointer, while instance
 * members pass this wrapper's Raw pointer. Registering, looking up and invalidating descriptions
 * act on the class-level registry, not on any one instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSClassDescription : NSObject {
		/// <summary>
		/// Cache for the native class pointer. Only the NSClassDescription_classPtr getter fills
		/// it, and it stays IntPtr.Zero until the first static call.
		/// </summary>
		protected internal static IntPtr _NSClassDescription_classPtr;
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern bool IsNSClassDescriptionVerbose();
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected static extern void SetNSClassDescriptionVerbose(bool verbose);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSClassDescription__registerClassDescription_forClass2(IntPtr CLASS, IntPtr p0, IntPtr p1);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSClassDescription_toManyRelationshipKeys0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSClassDescription__classDescriptionForClass1(IntPtr CLASS, IntPtr p0);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern void NSClassDescription__invalidateClassDescriptionCache0(IntPtr CLASS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSClassDescription_toOneRelationshipKeys0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSClassDescription_attributeKeys0(IntPtr THIS);
		[DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern IntPtr NSClassDescription_inverseForRelationshipKey1(IntPtr THIS, IntPtr p0);
		protected internal NSClassDescription(IntPtr raw, bool release) : base(raw, release) {}
		public NSClassDescription() {}
		public static void RegisterClassDescription_forClass(NSClassDescription p0, Class p1) {
				// Both arguments cross as native pointers, and a description registered here is
				// what later ClassDescriptionForClass lookups for that class return.
				NSClassDescription__registerClassDescription_forClass2(NSClassDescription_classPtr, Net2NS(p0), Net2NS(p1));
			}
		public static NSClassDescription ClassDescriptionForClass(Class p0) {
			// If NS2Net yields null, the cast passes null through. An object of any other type
			// makes the cast throw InvalidCastException.
			return (NSClassDescription) NSObject.NS2Net(NSClassDescription__classDescriptionForClass1(NSClassDescription_classPtr, Net2NS(p0)));
			}
		public static void InvalidateClassDescriptionCache() {
				NSClassDescription__invalidateClassDescriptionCache0(NSClassDescription_classPtr);
			}
		public string inverseForRelationshipKey(string p0) {
			NSClassDescription a = this;
			return (string) NSObject.NS2Net(NSClassDescription_inverseForRelationshipKey1(a.Raw, Net2NS(p0)));
			}
		/// <summary>
		/// Looks the class up by name on first access and caches it. If the lookup returns
		/// IntPtr.Zero, nothing is cached, so the next access tries again.
		/// </summary>
		protected internal static IntPtr NSClassDescription_classPtr { get { if (_NSClassDescription_classPtr == IntPtr.Zero) { _NSClassDescription_classPtr = Class.Get("NSClassDescription"); } return _NSClassDescription_classPtr; }}
		public static bool _Verbose { set {  SetNSClassDescriptionVerbose(value); } get { return IsNSClassDescriptionVerbose(); }}

		//properties

			public NSArray toManyRelationshipKeys {  get { NSClassDescription a = this; return (NSArray) NSObject.NS2Net(NSClassDescription_toManyRelationshipKeys0(a.Raw)); }}
			public NSArray toOneRelationshipKeys {  get { NSClassDescription a = this; return (NSArray) NSObject.NS2Net(NSClassDescription_toOneRelationshipKeys0(a.Raw)); }}
			public NSArray attributeKeys {  get { NSClassDescription a = this; return (NSArray) NSObject.NS2Net(NSClassDescription_attributeKeys0(a.Raw)); }}
	}
}
