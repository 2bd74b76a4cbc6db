/*
 * Wraps the Objective-C NSArray class for .NET through P/Invoke calls into the FoundationGlue
 * native library. Every instance member sends the wrapper's Raw handle as the first argument.
 * Object and string arguments are converted with Net2NS, except selector names, which go through
 * NSString.NSSelector. Returned handles pass through NS2Net and are cast to string, NSArray,
 * NSEnumerator or NSData where the member declares that type, while numbers, bools, NSRange values
 * and raw nint pointers cross unchanged. Static factories send the class pointer that
 * NSArray_classPtr looks up once and caches, and they all return object, so callers must cast.
 * Public constructors allocate first and then run one of the init methods through Init.
 */
namespace Apple.Foundation {
    public class NSArray : NSObject, INSCopying, INSMutableCopying, INSCoding {
        /// <summary>
        /// Zero means the class has not been looked up yet; read it only through NSArray_classPtr,
        /// which fills it on first use.
        /// </summary>
        protected internal static nint _NSArray_classPtr;
        /// <summary>
        /// Each extern name ends in the number of arguments it takes besides THIS or CLASS, e.g.
        /// NSArray_setValue_forKey2 takes p0 and p1 after THIS and NSArray_count0 takes THIS alone.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_setValue_forKey2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern void NSArray_setValue_forKey2(nint THIS, nint p0, nint p1);

        /// <summary>
        /// NSRange is passed by value, so its managed layout must match the native struct field for
        /// field.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_getObjects_range2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern void NSArray_getObjects_range2(nint THIS, nint p0, NSRange p1);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_writeToFile_atomically2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern bool NSArray_writeToFile_atomically2(nint THIS, nint p0, bool p1);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_indexOfObjectIdenticalTo_inRange2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern uint NSArray_indexOfObjectIdenticalTo_inRange2(nint THIS, nint p0, NSRange p1);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray__arrayWithObjects_count2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray__arrayWithObjects_count2(nint CLASS, nint p0, uint p1);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_makeObjectsPerformSelector1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern void NSArray_makeObjectsPerformSelector1(nint THIS, nint p0);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_descriptionWithLocale_indent2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_descriptionWithLocale_indent2(nint THIS, nint p0, uint p1);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_initWithContentsOfURL1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_initWithContentsOfURL1(nint THIS, nint p0);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_removeObserver_fromObjectsAtIndexes_forKeyPath3", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern void NSArray_removeObserver_fromObjectsAtIndexes_forKeyPath3(nint THIS, nint p0, nint p1, nint p2);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_isEqualToArray1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern bool NSArray_isEqualToArray1(nint THIS, nint p0);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_getObjects1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern void NSArray_getObjects1(nint THIS, nint p0);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray__arrayWithArray1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray__arrayWithArray1(nint CLASS, nint p0);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_indexOfObject_inRange2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern uint NSArray_indexOfObject_inRange2(nint THIS, nint p0, NSRange p1);

        /// <summary>
        /// p3 carries the key-value observing option flags as a plain uint and p4 the context
        /// pointer; neither is converted on the way through.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_addObserver_toObjectsAtIndexes_forKeyPath_options_context5", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern void NSArray_addObserver_toObjectsAtIndexes_forKeyPath_options_context5(nint THIS, nint p0, nint p1, nint p2, uint p3, nint p4);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_subarrayWithRange1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_subarrayWithRange1(nint THIS, NSRange p0);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_makeObjectsPerformSelector_withObject2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern void NSArray_makeObjectsPerformSelector_withObject2(nint THIS, nint p0, nint p1);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_writeToURL_atomically2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern bool NSArray_writeToURL_atomically2(nint THIS, nint p0, bool p1);

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_initWithArray_copyItems2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_initWithArray_copyItems2(nint THIS, nint p0, bool p1);

        /// <summary>
        /// Wraps a handle that already exists; every public constructor with arguments routes
        /// through here with a freshly allocated object and release set to true.
        /// </summary>
        protected internal NSArray(nint raw, bool release)
            : base(raw, release) { }
        /// <summary>
        /// Allocates a native array and sends it init, as [[NSArray alloc] init] does; the wrapper
        /// keeps what init returns.
        /// </summary>
        public NSArray() { }
        /// <summary>
        /// Each constructor allocates a native array and sends it the matching init method; the
        /// wrapper keeps the object that init returns.
        /// </summary>
        public NSArray(NSCoder p0) : this(Alloc(typeof(NSArray)), true) { this.initWithCoder(p0); }
        /// <summary>
        /// The pointer crosses unchanged, so it must address a native buffer of p1 object handles,
        /// not managed references; p1 of 0 yields an empty array.
        /// </summary>
        public NSArray(nint p0, uint p1) : this(Alloc(typeof(NSArray)), true) { this.initWithObjects_count(p0, p1); }
        public NSArray(NSArray p0) : this(Alloc(typeof(NSArray)), true) { this.initWithArray(p0); }
        /// <summary>
        /// Overload resolution picks this for a string argument, so new NSArray("x") reads a
        /// property list file named x rather than wrapping the string.
        /// </summary>
        public NSArray(string p0) : this(Alloc(typeof(NSArray)), true) { this.initWithContentsOfFile(p0); }
        public NSArray(NSURL p0) : this(Alloc(typeof(NSArray)), true) { this.initWithContentsOfURL(p0); }
        /// <summary>
        /// With p1 true Foundation sends each element a copy message and the new array holds the
        /// copies; with false it holds the same elements as p0.
        /// </summary>
        public NSArray(NSArray p0, bool p1) : this(Alloc(typeof(NSArray)), true) { this.initWithArray_copyItems(p0, p1); }
        /// <summary>
        /// The verbose flag lives in the native glue behind a separate entry-point pair per class,
        /// so _Verbose reads and writes it on every access instead of caching.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "IsNSArrayVerbose", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        extern protected static bool IsNSArrayVerbose();
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "SetNSArrayVerbose", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        extern protected static void SetNSArrayVerbose(bool verbose);
        protected internal static nint NSArray_classPtr {
            get {
                // Class.Get runs only while the cache is still zero, so if a lookup ever returned
                // zero the next read would simply try again.
                if (_NSArray_classPtr == System.IntPtr.Zero) {
                    _NSArray_classPtr = Class.Get("NSArray");
                }
                return _NSArray_classPtr;
            }
        }

        /// <summary>
        /// Static, so setting it changes the native flag for all NSArray wrappers at once, not for
        /// one instance.
        /// </summary>
        public static bool _Verbose {
            get {
                return IsNSArrayVerbose();
            }

            set {
                SetNSArrayVerbose(value);
            }
        }

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_componentsJoinedByString1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_componentsJoinedByString1(nint THIS, nint p0);
        /// <summary>
        /// Each element contributes its description, with p0 between neighbours: elements a, b, c
        /// joined by ", " give "a, b, c"; an empty array gives an empty string.
        /// </summary>
        public string componentsJoinedByString(string p0) {
            return (string)NS2Net(NSArray_componentsJoinedByString1(this.Raw, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_sortedArrayUsingDescriptors1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_sortedArrayUsingDescriptors1(nint THIS, nint p0);
        /// <summary>
        /// p0 holds sort descriptors; the first decides the order and each later one only breaks
        /// ties left by those before it. The receiver stays unchanged.
        /// </summary>
        public NSArray sortedArrayUsingDescriptors(NSArray p0) {
            return (NSArray)NS2Net(NSArray_sortedArrayUsingDescriptors1(this.Raw, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_initWithCoder1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_initWithCoder1(nint THIS, nint p0);
        /// <summary>
        /// The wrapper keeps the init result, which may be another object than the one allocated;
        /// returns this, or null when init failed.
        /// </summary>
        public object initWithCoder(NSCoder p0) {
            return Init(NSArray_initWithCoder1(this.Raw, Net2NS(p0)));
        }
        /// <summary>
        /// Foundation's NSArray forwards setValue:forKey: to every element, so this sets the key on
        /// each contained object, not on the array itself.
        /// </summary>
        public void setValue_forKey(object p0, string p1) {
            NSArray_setValue_forKey2(this.Raw, Net2NS(p0), Net2NS(p1));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_objectAtIndex1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_objectAtIndex1(nint THIS, uint p0);
        /// <summary>
        /// An index at or past count makes Foundation raise a range exception, not return an empty
        /// value.
        /// </summary>
        public object objectAtIndex(uint p0) {
            return NS2Net(NSArray_objectAtIndex1(this.Raw, p0));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray__array0", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray__array0(nint CLASS);
        /// <summary>
        /// Each read calls the factory again and yields a new empty array.
        /// </summary>
        public static object Array {
            get {
                return NS2Net(NSArray__array0(NSArray_classPtr));
            }
        }

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_count0", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern uint NSArray_count0(nint THIS);
        /// <summary>
        /// Read fresh from the native object on each access.
        /// </summary>
        public uint count {
            get {
                return NSArray_count0(this.Raw);
            }
        }

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_description0", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_description0(nint THIS);
        public string description {
            get {
                return (string)NS2Net(NSArray_description0(this.Raw));
            }
        }

        /// <summary>
        /// p0 must point to a native buffer with room for p1.length handles; the handles land there
        /// raw, with no wrapping through NS2Net.
        /// </summary>
        public void getObjects_range(nint p0, NSRange p1) {
            NSArray_getObjects_range2(this.Raw, p0, p1);
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_indexOfObject1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern uint NSArray_indexOfObject1(nint THIS, nint p0);
        /// <summary>
        /// Matches by Foundation's isEqual: comparison and returns the first matching index.
        /// </summary>
        public uint indexOfObject(object p0) {
            return NSArray_indexOfObject1(this.Raw, Net2NS(p0));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_arrayByAddingObjectsFromArray1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_arrayByAddingObjectsFromArray1(nint THIS, nint p0);
        /// <summary>
        /// Builds a new array with p0's elements after this one's, e.g. [a, b] plus [c] gives [a,
        /// b, c]; the receiver is not modified.
        /// </summary>
        public NSArray arrayByAddingObjectsFromArray(NSArray p0) {
            return (NSArray)NS2Net(NSArray_arrayByAddingObjectsFromArray1(this.Raw, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray__arrayWithContentsOfFile1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray__arrayWithContentsOfFile1(nint CLASS, nint p0);
        /// <summary>
        /// The file must hold a property list whose root is an array; Foundation yields nil when it
        /// cannot read or parse one.
        /// </summary>
        public static object ArrayWithContentsOfFile(string p0) {
            return NS2Net(NSArray__arrayWithContentsOfFile1(NSArray_classPtr, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_firstObjectCommonWithArray1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_firstObjectCommonWithArray1(nint THIS, nint p0);
        /// <summary>
        /// Scans this array in order and answers its first element that p0 also contains by
        /// isEqual:, so the receiver's order decides which match wins.
        /// </summary>
        public object firstObjectCommonWithArray(NSArray p0) {
            return NS2Net(NSArray_firstObjectCommonWithArray1(this.Raw, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_indexOfObjectIdenticalTo1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern uint NSArray_indexOfObjectIdenticalTo1(nint THIS, nint p0);
        /// <summary>
        /// Compares native handles by identity, not by isEqual:, so an equal but distinct object
        /// gives no match.
        /// </summary>
        public uint indexOfObjectIdenticalTo(object p0) {
            return NSArray_indexOfObjectIdenticalTo1(this.Raw, Net2NS(p0));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray__arrayWithContentsOfURL1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray__arrayWithContentsOfURL1(nint CLASS, nint p0);
        public static object ArrayWithContentsOfURL(NSURL p0) {
            return NS2Net(NSArray__arrayWithContentsOfURL1(NSArray_classPtr, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_arrayByAddingObject1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_arrayByAddingObject1(nint THIS, nint p0);
        /// <summary>
        /// Returns a new array one element longer; the receiver keeps its old contents.
        /// </summary>
        public NSArray arrayByAddingObject(object p0) {
            return (NSArray)NS2Net(NSArray_arrayByAddingObject1(this.Raw, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray__arrayWithObject1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray__arrayWithObject1(nint CLASS, nint p0);
        /// <summary>
        /// Builds a one-element array holding p0.
        /// </summary>
        public static object ArrayWithObject(object p0) {
            return NS2Net(NSArray__arrayWithObject1(NSArray_classPtr, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_reverseObjectEnumerator0", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_reverseObjectEnumerator0(nint THIS);
        /// <summary>
        /// Each read creates a new enumerator that walks from the last element to the first.
        /// </summary>
        public NSEnumerator reverseObjectEnumerator {
            get {
                return (NSEnumerator)NS2Net(NSArray_reverseObjectEnumerator0(this.Raw));
            }
        }

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_pathsMatchingExtensions1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_pathsMatchingExtensions1(nint THIS, nint p0);
        /// <summary>
        /// Keeps only the string elements whose path extension appears in p0, given without the
        /// dot: ["a.txt", "b.png"] with ["txt"] gives ["a.txt"].
        /// </summary>
        public NSArray pathsMatchingExtensions(NSArray p0) {
            return (NSArray)NS2Net(NSArray_pathsMatchingExtensions1(this.Raw, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_context_hint2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_context_hint2(nint THIS, nint p0, nint p1);
        /// <summary>
        /// p0 crosses as a raw pointer and p1 is converted like any other object; the result is
        /// cast to NSArray.
        /// </summary>
        public NSArray context_hint(nint p0, NSData p1) {
            return (NSArray)NS2Net(NSArray_context_hint2(this.Raw, p0, Net2NS(p1)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_context1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_context1(nint THIS, nint p0);
        /// <summary>
        /// p0 crosses as a raw pointer, unchanged; the result is cast to NSArray.
        /// </summary>
        public NSArray context(nint p0) {
            return (NSArray)NS2Net(NSArray_context1(this.Raw, p0));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_lastObject0", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_lastObject0(nint THIS);
        /// <summary>
        /// Foundation answers nil on an empty array rather than raising, whereas
        /// objectAtIndex(count - 1) with count 0 wraps in uint to 4294967295 and is rejected as out
        /// of range.
        /// </summary>
        public object lastObject {
            get {
                return NS2Net(NSArray_lastObject0(this.Raw));
            }
        }

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_descriptionWithLocale1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_descriptionWithLocale1(nint THIS, nint p0);
        /// <summary>
        /// p0 supplies locale settings that Foundation hands on to elements able to format
        /// themselves by locale.
        /// </summary>
        public string descriptionWithLocale(NSDictionary p0) {
            return (string)NS2Net(NSArray_descriptionWithLocale1(this.Raw, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_initWithObjects_count2", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_initWithObjects_count2(nint THIS, nint p0, uint p1);
        /// <summary>
        /// p0 is a raw buffer of p1 handles; as with the other init methods the wrapper keeps the
        /// result.
        /// </summary>
        public object initWithObjects_count(nint p0, uint p1) {
            return Init(NSArray_initWithObjects_count2(this.Raw, p0, p1));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_valueForKey1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_valueForKey1(nint THIS, nint p0);
        /// <summary>
        /// Foundation's NSArray answers with a new array built from each element's value for p0,
        /// not with a property of the array itself.
        /// </summary>
        public object valueForKey(string p0) {
            return NS2Net(NSArray_valueForKey1(this.Raw, Net2NS(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_containsObject1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern bool NSArray_containsObject1(nint THIS, nint p0);
        /// <summary>
        /// Uses isEqual:, so an equal but distinct object counts as contained.
        /// </summary>
        public bool containsObject(object p0) {
            return NSArray_containsObject1(this.Raw, Net2NS(p0));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_sortedArrayUsingSelector1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_sortedArrayUsingSelector1(nint THIS, nint p0);
        /// <summary>
        /// p0 is a selector name, e.g. "compare:"; the trailing colon is needed because each
        /// element receives the selector with the other element as its one argument.
        /// </summary>
        public NSArray sortedArrayUsingSelector(string p0) {
            return (NSArray)NS2Net(NSArray_sortedArrayUsingSelector1(this.Raw, NSString.NSSelector(p0)));
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_sortedArrayHint0", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_sortedArrayHint0(nint THIS);
        /// <summary>
        /// Each read asks the native array again; the result comes back cast to NSData.
        /// </summary>
        public NSData sortedArrayHint {
            get {
                return (NSData)NS2Net(NSArray_sortedArrayHint0(this.Raw));
            }
        }

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_initWithArray1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_initWithArray1(nint THIS, nint p0);
        /// <summary>
        /// The new array holds the same elements as p0; none are copied.
        /// </summary>
        public object initWithArray(NSArray p0) {
            return Init(NSArray_initWithArray1(this.Raw, Net2NS(p0)));
        }
        /// <summary>
        /// With p1 true Foundation writes to a temporary file and then moves it into place, so a
        /// failed write leaves any old file intact; false means the write failed.
        /// </summary>
        public bool writeToFile_atomically(string p0, bool p1) {
            return NSArray_writeToFile_atomically2(this.Raw, Net2NS(p0), p1);
        }
        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_objectEnumerator0", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_objectEnumerator0(nint THIS);
        /// <summary>
        /// Each read creates a new enumerator starting at index 0.
        /// </summary>
        public NSEnumerator objectEnumerator {
            get {
                return (NSEnumerator)NS2Net(NSArray_objectEnumerator0(this.Raw));
            }
        }

        [System.Runtime.InteropServices.DllImport("FoundationGlue", EntryPoint = "NSArray_initWithContentsOfFile1", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        protected internal static extern nint NSArray_initWithContentsOfFile1(nint THIS, nint p0);
        public object initWithContentsOfFile(string p0) {
            return Init(NSArray_initWithContentsOfFile1(this.Raw, Net2NS(p0)));
        }
        /// <summary>
        /// Like indexOfObjectIdenticalTo, but only indices inside p1 are searched, e.g. location 2
        /// and length 3 covers indices 2 to 4.
        /// </summary>
        public uint indexOfObjectIdenticalTo_inRange(object p0, NSRange p1) {
            return NSArray_indexOfObjectIdenticalTo_inRange2(this.Raw, Net2NS(p0), p1);
        }
        /// <summary>
        /// Same raw-buffer rule as the nint and uint constructor: p0 must address p1 native
        /// handles.
        /// </summary>
        public static object ArrayWithObjects_count(nint p0, uint p1) {
            return NS2Net(NSArray__arrayWithObjects_count2(NSArray_classPtr, p0, p1));
        }
        /// <summary>
        /// Every element receives the selector with no argument, so the name should end without a
        /// colon.
        /// </summary>
        public void makeObjectsPerformSelector(string p0) {
            NSArray_makeObjectsPerformSelector1(this.Raw, NSString.NSSelector(p0));
        }
        /// <summary>
        /// p1 is the nesting level; larger values indent the generated text further.
        /// </summary>
        public string descriptionWithLocale_indent(NSDictionary p0, uint p1) {
            return (string)NS2Net(NSArray_descriptionWithLocale_indent2(this.Raw, Net2NS(p0), p1));
        }
        /// <summary>
        /// The URL must resolve to a property list whose root is an array, as with
        /// initWithContentsOfFile.
        /// </summary>
        public object initWithContentsOfURL(NSURL p0) {
            return Init(NSArray_initWithContentsOfURL1(this.Raw, Net2NS(p0)));
        }
        /// <summary>
        /// p1 and p2 must name the same indexes and key path that were used when the observer was
        /// added.
        /// </summary>
        public void removeObserver_fromObjectsAtIndexes_forKeyPath(NSObject p0, NSIndexSet p1, string p2) {
            NSArray_removeObserver_fromObjectsAtIndexes_forKeyPath3(this.Raw, Net2NS(p0), Net2NS(p1), Net2NS(p2));
        }
        /// <summary>
        /// True when both arrays have the same count and each pair at the same index is equal by
        /// isEqual:.
        /// </summary>
        public bool isEqualToArray(NSArray p0) {
            return NSArray_isEqualToArray1(this.Raw, Net2NS(p0));
        }
        /// <summary>
        /// p0 must point to a native buffer with room for count handles; they are written raw.
        /// </summary>
        public void getObjects(nint p0) {
            NSArray_getObjects1(this.Raw, p0);
        }
        /// <summary>
        /// Returns a new array holding the same elements as p0.
        /// </summary>
        public static object ArrayWithArray(NSArray p0) {
            return NS2Net(NSArray__arrayWithArray1(NSArray_classPtr, Net2NS(p0)));
        }
        /// <summary>
        /// Like indexOfObject, but only indices inside p1 are searched; a range reaching past count
        /// raises in Foundation.
        /// </summary>
        public uint indexOfObject_inRange(object p0, NSRange p1) {
            return NSArray_indexOfObject_inRange2(this.Raw, Net2NS(p0), p1);
        }
        /// <summary>
        /// Registers p0 with each element whose index is in p1, not with the array itself.
        /// </summary>
        public void addObserver_toObjectsAtIndexes_forKeyPath_options_context(NSObject p0, NSIndexSet p1, string p2, uint p3, nint p4) {
            NSArray_addObserver_toObjectsAtIndexes_forKeyPath_options_context5(this.Raw, Net2NS(p0), Net2NS(p1), Net2NS(p2), p3, p4);
        }
        /// <summary>
        /// A range reaching past count makes Foundation raise; length 0 gives an empty array.
        /// </summary>
        public NSArray subarrayWithRange(NSRange p0) {
            return (NSArray)NS2Net(NSArray_subarrayWithRange1(this.Raw, p0));
        }
        /// <summary>
        /// Every element receives the selector with p1 as its single argument, so the name should
        /// end in one colon.
        /// </summary>
        public void makeObjectsPerformSelector_withObject(string p0, object p1) {
            NSArray_makeObjectsPerformSelector_withObject2(this.Raw, NSString.NSSelector(p0), Net2NS(p1));
        }
        /// <summary>
        /// Same atomic-write rule as writeToFile_atomically, with the target given as a URL.
        /// </summary>
        public bool writeToURL_atomically(NSURL p0, bool p1) {
            return NSArray_writeToURL_atomically2(this.Raw, Net2NS(p0), p1);
        }
        /// <summary>
        /// The copy rule for p1 is the same as in the two-argument constructor that calls this.
        /// </summary>
        public object initWithArray_copyItems(NSArray p0, bool p1) {
            return Init(NSArray_initWithArray_copyItems2(this.Raw, Net2NS(p0), p1));
        }
    }
}
