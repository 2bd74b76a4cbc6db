/*
 * Wraps the Foundation set classes NSSet, NSMutableSet and NSCountedSet, and also NSCreateCommand,
 * as managed classes that call into the native FoundationGlue library. Each class declares extern
 * entry points that take the native receiver (THIS) or a class pointer (CLASS). Each class also
 * caches its own class pointer by name and forwards a _Verbose switch to native code. Managed
 * members pass Raw as the receiver, convert arguments with Net2NS and convert results with NS2Net.
 * Subclasses inherit every base member and redeclare only some of them, each with its own entry
 * point.
 */
using System;
using System.Runtime.InteropServices;
namespace Apple.Foundation {
	public class NSSet : NSObject, INSCopying, INSMutableCopying, INSCoding
	{
		/// <summary>
		/// Reads and writes a native flag for this class only, because each class has its own pair
		/// of verbose entry points.
		/// </summary>
		[DllImport("FoundationGlue")] protected static extern bool IsNSSetVerbose();
		[DllImport("FoundationGlue")] protected static extern void SetNSSetVerbose(bool verbose);
		/// <summary>
		/// THIS is the receiver's native pointer, and p0, p1 are the arguments after conversion.
		/// The trailing digit in each entry-point name matches the number of arguments after the
		/// receiver.
		/// </summary>
		[DllImport("FoundationGlue")] protected internal static extern bool NSSet_containsObject1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern bool NSSet_isSubsetOfSet1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSSet_makeObjectsPerformSelector_withObject2 ( nint THIS , nint p0 , nint p1 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_anyObject0 ( nint THIS );
		/// <summary>
		/// The entry points with a double underscore are class-level factories, so they take a
		/// class pointer instead of an instance.
		/// </summary>
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet__setWithArray1 ( nint CLASS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_initWithCoder1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_member1 ( nint THIS , nint p0 );
		/// <summary>
		/// p0 is passed through unconverted as a raw pointer, and p1 is the number of object
		/// pointers that p0 is expected to point at.
		/// </summary>
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_initWithObjects_count2 ( nint THIS , nint p0 , uint p1 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet__setWithObject1 ( nint CLASS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_initWithArray1 ( nint THIS , nint p0 );
		/// <summary>
		/// The count is an unsigned 32-bit value, so an empty set yields 0 and never a negative
		/// value.
		/// </summary>
		[DllImport("FoundationGlue")] protected internal static extern uint NSSet_count0 ( nint THIS );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet__setWithSet1 ( nint CLASS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet__set0 ( nint CLASS );
		[DllImport("FoundationGlue")] protected internal static extern void NSSet_makeObjectsPerformSelector1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern bool NSSet_isEqualToSet1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern bool NSSet_intersectsSet1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_description0 ( nint THIS );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_initWithSet_copyItems2 ( nint THIS , nint p0 , bool p1 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_descriptionWithLocale1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet__setWithObjects_count2 ( nint CLASS , nint p0 , uint p1 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_initWithSet1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_objectEnumerator0 ( nint THIS );
		[DllImport("FoundationGlue")] protected internal static extern nint NSSet_allObjects0 ( nint THIS );
		/// <summary>
		/// Zero means the class has not been looked up yet.
		/// </summary>
		protected internal static nint _NSSet_classPtr;
		protected internal static nint NSSet_classPtr
		{
			get
			{
				// The first access looks up the class by name and stores it, and later accesses
				// return the stored pointer. If the lookup returns zero, nothing is cached, so
				// every later access repeats the lookup.
				if (_NSSet_classPtr == IntPtr.Zero)
					_NSSet_classPtr = Class.Get("NSSet");
				return _NSSet_classPtr;
			}
		}
		/// <summary>
		/// Static, so setting it changes the native flag for every NSSet wrapper, not for one
		/// instance.
		/// </summary>
		public static bool _Verbose { get { return IsNSSetVerbose(); } set { SetNSSetVerbose(value); } }
		/// <summary>
		/// Wraps an existing native pointer without allocating a new one. The release flag is
		/// handed to the base unchanged.
		/// </summary>
		protected internal NSSet ( nint raw , bool release ) : base ( raw , release ) { }
		/// <summary>
		/// Does no allocation or init here, so any native object comes from the base constructor.
		/// </summary>
		public NSSet ( ) : base () { } 
		/// <summary>
		/// Each public constructor allocates a native set, then calls the matching init method. The
		/// wrapper keeps the object that init returns.
		/// </summary>
		public NSSet ( NSCoder p0  ) : this(Alloc(typeof(NSSet)), true) { initWithCoder (  p0  ) ; }
		public NSSet ( nint p0 , uint p1  ) : this(Alloc(typeof(NSSet)), true) { initWithObjects_count (  p0 , p1  ) ; }
		public NSSet ( NSArray p0  ) : this(Alloc(typeof(NSSet)), true) { initWithArray (  p0  ) ; }
		public NSSet ( NSSet p0 , bool p1  ) : this(Alloc(typeof(NSSet)), true) { initWithSet_copyItems (  p0 , p1  ) ; }
		public NSSet ( NSSet p0  ) : this(Alloc(typeof(NSSet)), true) { initWithSet (  p0  ) ; }
		/// <summary>
		/// Converts the managed argument with Net2NS before the native membership test, so the
		/// native side compares the converted objects.
		/// </summary>
		public bool containsObject ( object p0  ) { return NSSet_containsObject1 ( Raw , Net2NS ( p0 ) ); }
		public bool isSubsetOfSet ( NSSet p0  ) { return NSSet_isSubsetOfSet1 ( Raw , Net2NS ( p0 ) ); }
		/// <summary>
		/// The selector is given as a string and turned into a native selector by
		/// NSString.NSSelector before every element is sent that message.
		/// </summary>
		public void makeObjectsPerformSelector_withObject ( string p0 , object p1  ) { NSSet_makeObjectsPerformSelector_withObject2 ( Raw , NSString.NSSelector ( p0 ) , Net2NS ( p1 ) ); }
		/// <summary>
		/// Always passes the NSSet class pointer. NSMutableSet.SetWithArray therefore resolves to
		/// this same method and does not use NSMutableSet's class pointer.
		/// </summary>
		public static object SetWithArray ( NSArray p0  ) { return NS2Net ( NSSet__setWithArray1 ( NSSet_classPtr, Net2NS ( p0 ) ) ); }
		/// <summary>
		/// The pointer that the native init returns goes through Init, and Init's result is what
		/// the caller gets back.
		/// </summary>
		public object initWithCoder ( NSCoder p0  ) { return Init(NSSet_initWithCoder1 ( Raw , Net2NS ( p0 ) ) ); }
		public object member ( object p0  ) { return NS2Net ( NSSet_member1 ( Raw , Net2NS ( p0 ) ) ); }
		/// <summary>
		/// The native call receives p0 and p1 exactly as given, so the caller keeps ownership of
		/// the pointer buffer. For example, p1 = 3 requires p0 to point at three object pointers.
		/// </summary>
		public object initWithObjects_count ( nint p0 , uint p1  ) { return Init(NSSet_initWithObjects_count2 ( Raw , p0 , p1 ) ); }
		public static object SetWithObject ( object p0  ) { return NS2Net ( NSSet__setWithObject1 ( NSSet_classPtr, Net2NS ( p0 ) ) ); }
		public object initWithArray ( NSArray p0  ) { return Init(NSSet_initWithArray1 ( Raw , Net2NS ( p0 ) ) ); }
		public static object SetWithSet ( NSSet p0  ) { return NS2Net ( NSSet__setWithSet1 ( NSSet_classPtr, Net2NS ( p0 ) ) ); }
		public void makeObjectsPerformSelector ( string p0  ) { NSSet_makeObjectsPerformSelector1 ( Raw , NSString.NSSelector ( p0 ) ); }
		public bool isEqualToSet ( NSSet p0  ) { return NSSet_isEqualToSet1 ( Raw , Net2NS ( p0 ) ); }
		public bool intersectsSet ( NSSet p0  ) { return NSSet_intersectsSet1 ( Raw , Net2NS ( p0 ) ); }
		public object initWithSet_copyItems ( NSSet p0 , bool p1  ) { return Init(NSSet_initWithSet_copyItems2 ( Raw , Net2NS ( p0 ) , p1 ) ); }
		/// <summary>
		/// The result from NS2Net is cast directly to string. The cast throws InvalidCastException
		/// if NS2Net returns a non-string, and lets null through.
		/// </summary>
		public string descriptionWithLocale ( NSDictionary p0  ) { return (string) NS2Net ( NSSet_descriptionWithLocale1 ( Raw , Net2NS ( p0 ) ) ); }
		public static object SetWithObjects_count ( nint p0 , uint p1  ) { return NS2Net ( NSSet__setWithObjects_count2 ( NSSet_classPtr, p0 , p1 ) ); }
		public object initWithSet ( NSSet p0  ) { return Init(NSSet_initWithSet1 ( Raw , Net2NS ( p0 ) ) ); }
		/// <summary>
		/// Each read makes a fresh native call, so two reads need not return the same element.
		/// </summary>
		public object anyObject { get { return NS2Net ( NSSet_anyObject0 ( Raw ) ); } }
		public uint count { get { return NSSet_count0 ( Raw ); } }
		public static object Set { get { return NS2Net ( NSSet__set0 ( NSSet_classPtr) ); } }
		public string description { get { return (string) NS2Net ( NSSet_description0 ( Raw ) ); } }
		/// <summary>
		/// NSCountedSet redeclares this property with its own entry point. Because the property is
		/// not virtual, the declared type of the reference decides which entry point runs.
		/// </summary>
		public NSEnumerator objectEnumerator { get { return (NSEnumerator) NS2Net ( NSSet_objectEnumerator0 ( Raw ) ); } }
		public NSArray allObjects { get { return (NSArray) NS2Net ( NSSet_allObjects0 ( Raw ) ); } }
	}
}
namespace Apple.Foundation {
	/// <summary>
	/// Adds mutation on top of NSSet. The inherited NSSet init methods run on a native object
	/// allocated as NSMutableSet.
	/// </summary>
	public class NSMutableSet : NSSet 
	{
		[DllImport("FoundationGlue")] protected static extern bool IsNSMutableSetVerbose();
		[DllImport("FoundationGlue")] protected static extern void SetNSMutableSetVerbose(bool verbose);
		/// <summary>
		/// p0 is a capacity given as an unsigned value, so negative sizes cannot be expressed.
		/// </summary>
		[DllImport("FoundationGlue")] protected internal static extern nint NSMutableSet__setWithCapacity1 ( nint CLASS , uint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSMutableSet_addObject1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSMutableSet_initWithCapacity1 ( nint THIS , uint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSMutableSet_removeAllObjects0 ( nint THIS );
		[DllImport("FoundationGlue")] protected internal static extern void NSMutableSet_addObjectsFromArray1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSMutableSet_removeObject1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSMutableSet_setSet1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSMutableSet_minusSet1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSMutableSet_intersectSet1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSMutableSet_unionSet1 ( nint THIS , nint p0 );
		protected internal static nint _NSMutableSet_classPtr;
		protected internal static nint NSMutableSet_classPtr
		{
			get
			{
				// Same lazy caching as NSSet, but in a separate field, so each class resolves its
				// own name.
				if (_NSMutableSet_classPtr == IntPtr.Zero)
					_NSMutableSet_classPtr = Class.Get("NSMutableSet");
				return _NSMutableSet_classPtr;
			}
		}
		public static bool _Verbose { get { return IsNSMutableSetVerbose(); } set { SetNSMutableSetVerbose(value); } }
		protected internal NSMutableSet ( nint raw , bool release ) : base ( raw , release ) { }
		public NSMutableSet ( ) : base () { } 
		/// <summary>
		/// Allocates as NSMutableSet and then calls initWithCapacity. For example, new
		/// NSMutableSet(10) asks native code for room for 10 elements.
		/// </summary>
		public NSMutableSet ( uint p0  ) : this(Alloc(typeof(NSMutableSet)), true) { initWithCapacity (  p0  ) ; }
		/// <summary>
		/// initWithCoder comes from NSSet, so this path uses the NSSet entry point on the
		/// NSMutableSet allocation.
		/// </summary>
		public NSMutableSet ( NSCoder p0  ) : this(Alloc(typeof(NSMutableSet)), true) { initWithCoder (  p0  ) ; }
		public NSMutableSet ( nint p0 , uint p1  ) : this(Alloc(typeof(NSMutableSet)), true) { initWithObjects_count (  p0 , p1  ) ; }
		public NSMutableSet ( NSArray p0  ) : this(Alloc(typeof(NSMutableSet)), true) { initWithArray (  p0  ) ; }
		public NSMutableSet ( NSSet p0 , bool p1  ) : this(Alloc(typeof(NSMutableSet)), true) { initWithSet_copyItems (  p0 , p1  ) ; }
		public NSMutableSet ( NSSet p0  ) : this(Alloc(typeof(NSMutableSet)), true) { initWithSet (  p0  ) ; }
		/// <summary>
		/// Unlike the NSSet factories, this one passes NSMutableSet's own class pointer.
		/// </summary>
		public static object SetWithCapacity ( uint p0  ) { return NS2Net ( NSMutableSet__setWithCapacity1 ( NSMutableSet_classPtr, p0 ) ); }
		/// <summary>
		/// Not virtual, so a reference typed as NSCountedSet calls the NSCountedSet version
		/// instead.
		/// </summary>
		public void addObject ( object p0  ) { NSMutableSet_addObject1 ( Raw , Net2NS ( p0 ) ); }
		public object initWithCapacity ( uint p0  ) { return Init(NSMutableSet_initWithCapacity1 ( Raw , p0 ) ); }
		/// <summary>
		/// Empties the receiver in place; afterwards count reads 0.
		/// </summary>
		public void removeAllObjects ( ) { NSMutableSet_removeAllObjects0 ( Raw ); }
		public void addObjectsFromArray ( NSArray p0  ) { NSMutableSet_addObjectsFromArray1 ( Raw , Net2NS ( p0 ) ); }
		public void removeObject ( object p0  ) { NSMutableSet_removeObject1 ( Raw , Net2NS ( p0 ) ); }
		/// <summary>
		/// The property is write-only. Assigning it replaces the receiver's contents with those of
		/// the given set, and no getter exists to read them back.
		/// </summary>
		public NSSet @set {  set { NSMutableSet_setSet1 ( Raw , Net2NS ( value ) ); } }
		/// <summary>
		/// Each of these three methods changes the receiver in place. For example, a set {a,b,c}
		/// minus {b} becomes {a,c}, intersected with {a} becomes {a}, and a union with {d} gives
		/// {a,d}.
		/// </summary>
		public void minusSet ( NSSet p0  ) { NSMutableSet_minusSet1 ( Raw , Net2NS ( p0 ) ); }
		public void intersectSet ( NSSet p0  ) { NSMutableSet_intersectSet1 ( Raw , Net2NS ( p0 ) ); }
		public void unionSet ( NSSet p0  ) { NSMutableSet_unionSet1 ( Raw , Net2NS ( p0 ) ); }
	}
}
namespace Apple.Foundation {
	/// <summary>
	/// A set that counts how many times each object was added. Its redeclared members take effect
	/// only through references typed as NSCountedSet.
	/// </summary>
	public class NSCountedSet : NSMutableSet 
	{
		[DllImport("FoundationGlue")] protected static extern bool IsNSCountedSetVerbose();
		[DllImport("FoundationGlue")] protected static extern void SetNSCountedSetVerbose(bool verbose);
		[DllImport("FoundationGlue")] protected internal static extern nint NSCountedSet_objectEnumerator0 ( nint THIS );
		/// <summary>
		/// NSCountedSet has its own entry points for add, remove and the inits, and the managed
		/// members below route to them.
		/// </summary>
		[DllImport("FoundationGlue")] protected internal static extern void NSCountedSet_addObject1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern void NSCountedSet_removeObject1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSCountedSet_initWithCapacity1 ( nint THIS , uint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSCountedSet_initWithSet1 ( nint THIS , nint p0 );
		[DllImport("FoundationGlue")] protected internal static extern nint NSCountedSet_initWithArray1 ( nint THIS , nint p0 );
		/// <summary>
		/// Returns the per-object count as an unsigned value.
		/// </summary>
		[DllImport("FoundationGlue")] protected internal static extern uint NSCountedSet_countForObject1 ( nint THIS , nint p0 );
		protected internal static nint _NSCountedSet_classPtr;
		protected internal static nint NSCountedSet_classPtr
		{
			get
			{
				if (_NSCountedSet_classPtr == IntPtr.Zero)
					_NSCountedSet_classPtr = Class.Get("NSCountedSet");
				return _NSCountedSet_classPtr;
			}
		}
		public static bool _Verbose { get { return IsNSCountedSetVerbose(); } set { SetNSCountedSetVerbose(value); } }
		protected internal NSCountedSet ( nint raw , bool release ) : base ( raw , release ) { }
		public NSCountedSet ( ) : base () { } 
		/// <summary>
		/// Of these constructors, only the capacity, set and array ones run NSCountedSet's own init
		/// entry points. The coder, pointer-count and copy-items ones run the inherited NSSet entry
		/// points.
		/// </summary>
		public NSCountedSet ( uint p0  ) : this(Alloc(typeof(NSCountedSet)), true) { initWithCapacity (  p0  ) ; }
		public NSCountedSet ( NSSet p0  ) : this(Alloc(typeof(NSCountedSet)), true) { initWithSet (  p0  ) ; }
		public NSCountedSet ( NSArray p0  ) : this(Alloc(typeof(NSCountedSet)), true) { initWithArray (  p0  ) ; }
		public NSCountedSet ( NSCoder p0  ) : this(Alloc(typeof(NSCountedSet)), true) { initWithCoder (  p0  ) ; }
		public NSCountedSet ( nint p0 , uint p1  ) : this(Alloc(typeof(NSCountedSet)), true) { initWithObjects_count (  p0 , p1  ) ; }
		public NSCountedSet ( NSSet p0 , bool p1  ) : this(Alloc(typeof(NSCountedSet)), true) { initWithSet_copyItems (  p0 , p1  ) ; }
		/// <summary>
		/// Adding the same object twice and then calling countForObject with it returns 2.
		/// </summary>
		public void addObject ( object p0  ) { NSCountedSet_addObject1 ( Raw , Net2NS ( p0 ) ); }
		/// <summary>
		/// Removing once after two adds lowers countForObject from 2 to 1.
		/// </summary>
		public void removeObject ( object p0  ) { NSCountedSet_removeObject1 ( Raw , Net2NS ( p0 ) ); }
		public object initWithCapacity ( uint p0  ) { return Init(NSCountedSet_initWithCapacity1 ( Raw , p0 ) ); }
		public object initWithSet ( NSSet p0  ) { return Init(NSCountedSet_initWithSet1 ( Raw , Net2NS ( p0 ) ) ); }
		public object initWithArray ( NSArray p0  ) { return Init(NSCountedSet_initWithArray1 ( Raw , Net2NS ( p0 ) ) ); }
		public uint countForObject ( object p0  ) { return NSCountedSet_countForObject1 ( Raw , Net2NS ( p0 ) ); }
		/// <summary>
		/// Hides the NSSet property of the same name and casts the converted result to
		/// NSEnumerator.
		/// </summary>
		public NSEnumerator objectEnumerator { get { return (NSEnumerator) NS2Net ( NSCountedSet_objectEnumerator0 ( Raw ) ); } }
	}
}
namespace Apple.Foundation {
	/// <summary>
	/// Wraps a scripting create command and exposes two read-only properties.
	/// </summary>
	public class NSCreateCommand : NSScriptCommand 
	{
		[DllImport("FoundationGlue")] protected static extern bool IsNSCreateCommandVerbose();
		[DllImport("FoundationGlue")] protected static extern void SetNSCreateCommandVerbose(bool verbose);
		/// <summary>
		/// Both entry points take only the receiver and return a native object pointer.
		/// </summary>
		[DllImport("FoundationGlue")] protected internal static extern nint NSCreateCommand_resolvedKeyDictionary0 ( nint THIS );
		[DllImport("FoundationGlue")] protected internal static extern nint NSCreateCommand_createClassDescription0 ( nint THIS );
		protected internal static nint _NSCreateCommand_classPtr;
		protected internal static nint NSCreateCommand_classPtr
		{
			get
			{
				if (_NSCreateCommand_classPtr == IntPtr.Zero)
					_NSCreateCommand_classPtr = Class.Get("NSCreateCommand");
				return _NSCreateCommand_classPtr;
			}
		}
		public static bool _Verbose { get { return IsNSCreateCommandVerbose(); } set { SetNSCreateCommandVerbose(value); } }
		protected internal NSCreateCommand ( nint raw , bool release ) : base ( raw , release ) { }
		public NSCreateCommand ( ) : base () { } 
		/// <summary>
		/// Allocates as NSCreateCommand and then runs an init method inherited from a base class.
		/// </summary>
		public NSCreateCommand ( NSCoder p0  ) : this(Alloc(typeof(NSCreateCommand)), true) { initWithCoder (  p0  ) ; }
		public NSCreateCommand ( NSScriptCommandDescription p0  ) : this(Alloc(typeof(NSCreateCommand)), true) { initWithCommandDescription (  p0  ) ; }
		/// <summary>
		/// Each read calls native code again and casts the result. A result that is not an
		/// NSDictionary throws InvalidCastException, and null passes through.
		/// </summary>
		public NSDictionary resolvedKeyDictionary { get { return (NSDictionary) NS2Net ( NSCreateCommand_resolvedKeyDictionary0 ( Raw ) ); } }
		public NSScriptClassDescription createClassDescription { get { return (NSScriptClassDescription) NS2Net ( NSCreateCommand_createClassDescription0 ( Raw ) ); } }
	}
}
