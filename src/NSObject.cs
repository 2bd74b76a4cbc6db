using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>
    /// Root of the managed wrappers: holds the native object in Raw and converts values between the
    /// two sides (Net2NS to native, NS2Net to managed). A wrapper that owns its reference gives it
    /// up when it is collected or released.
    /// </summary>
    public partial class NSObject {
        [DllImport("FoundationGlue")] protected static extern bool IsNSObjectVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetNSObjectVerbose(bool verbose);
        [DllImport("FoundationGlue")] protected internal static extern nint NSObject__alloc0(nint CLASS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSObject_init0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSObject_retain0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern void NSObject_release0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint NSObject_class0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern bool NSObject_isKindOfClass1(nint THIS, nint p0);

        nint raw;
        bool owns;
        readonly int thread = Environment.CurrentManagedThreadId;
        static readonly Dictionary<int, List<nint>> collected = new Dictionary<int, List<nint>>();

        /// <summary>The native object this wrapper stands for.</summary>
        public nint Raw { get { return raw; } }

        /// <summary>
        /// Allocates the native class of the nearest type up this type's chain that the runtime knows
        /// and sends it init, keeping what init returns. A managed class derived directly from
        /// NSObject has no native class: its native side is the object Net2NS forwards through.
        /// </summary>
        public NSObject() {
            ReleaseCollected();
            Type t = GetType();
            if (t != typeof(NSObject) && NativeType(t) == typeof(NSObject)) {
                raw = Forwarder(this);
                return;
            }
            owns = true;
            raw = Alloc(t);
            Init(NSObject_init0(raw));
        }

        /// <summary>Adopts raw; release says whether this wrapper owns a reference to give up.</summary>
        public NSObject(nint raw, bool release) {
            ReleaseCollected();
            this.raw = raw;
            owns = release;
        }

        /// <summary>
        /// Objects such as notification queues and ports belong to the thread that made them, so the
        /// reference of a collected wrapper is given up on its own thread, when that thread next
        /// makes a wrapper (ReleaseCollected). A pool is only ever released by its owner.
        /// </summary>
        ~NSObject() {
            if (owns && raw != 0 && !(this is NSAutoreleasePool))
                lock (collected) {
                    if (!collected.TryGetValue(thread, out List<nint> list))
                        collected[thread] = list = new List<nint>();
                    list.Add(raw);
                }
        }

        /// <summary>Gives up the references of this thread's collected wrappers.</summary>
        static void ReleaseCollected() {
            List<nint> list;
            lock (collected)
                if (!collected.Remove(Environment.CurrentManagedThreadId, out list))
                    return;
            foreach (nint r in list)
                NSObject_release0(r);
        }

        /// <summary>Gives up this wrapper's reference now; a released pool releases what it holds.</summary>
        public void release() {
            if (owns) {
                owns = false;
                NSObject_release0(raw);
            }
        }

        /// <summary>
        /// Keeps what an init method returned: the allocated object was consumed by init, which may
        /// hand back another object (a class cluster's), or nil when it failed. Gives this, or null.
        /// </summary>
        protected internal object Init(nint p0) {
            raw = p0;
            if (p0 == 0) {
                owns = false;
                return null;
            }
            return this;
        }

        /// <summary>Allocates an instance of the native class nearest to p0, not yet initialised.</summary>
        protected internal static nint Alloc(Type p0) {
            return NSObject__alloc0(Class.Get(NativeType(p0).Name));
        }

        /// <summary>The nearest type up p0's chain, among this assembly's, whose name the runtime knows.</summary>
        static Type NativeType(Type p0) {
            while (p0.Assembly != typeof(NSObject).Assembly || Class.Get(p0.Name) == 0)
                p0 = p0.BaseType;
            return p0;
        }

        static readonly Dictionary<string, Type> wrapperTypes = new Dictionary<string, Type>();
        static readonly Dictionary<nint, Type> typesByClass = new Dictionary<nint, Type>();

        /// <summary>The wrapper type for a native class: the nearest up its superclass chain.</summary>
        static Type WrapperType(nint cls) {
            lock (typesByClass) {
                if (wrapperTypes.Count == 0)
                    foreach (Type t in typeof(NSObject).Assembly.GetTypes())
                        if (typeof(NSObject).IsAssignableFrom(t) && !t.IsAbstract)
                            wrapperTypes[t.Name] = t;
                if (typesByClass.TryGetValue(cls, out Type found))
                    return found;
                Type type = typeof(NSObject);
                for (nint c = cls; c != 0; c = Class.Class_superclass0(c))
                    if (wrapperTypes.TryGetValue(Marshal.PtrToStringUTF8(Class.Class_name0(c)), out type))
                        break;
                typesByClass[cls] = type ?? typeof(NSObject);
                return typesByClass[cls];
            }
        }

        /// <summary>
        /// Managed value of a native object: null for nil, a System.String for a string, a Class for
        /// a class object, the managed object behind a forwarding object, else a wrapper (holding its
        /// own reference) of the nearest managed type up the native superclass chain.
        /// </summary>
        public static object NS2Net(nint p0) {
            if (p0 == 0)
                return null;
            object managed = Forwarded(p0);
            if (managed != null)
                return managed;
            if (Class.Class__isClass1(p0))
                return new Class(p0);
            if (NSObject_isKindOfClass1(p0, NSString.NSString_classPtr))
                return NSString.ToString(p0);
            Type type = WrapperType(NSObject_class0(p0));
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { NSObject_retain0(p0), true }, null);
        }

        /// <summary>
        /// Native value of a managed one: 0 for null, a native string for a string, a wrapper's Raw, a
        /// Class's pointer, 0 for a zone (the default zone); any other object gives the native object
        /// that forwards to it.
        /// </summary>
        public static nint Net2NS(object p0) {
            if (p0 == null)
                return 0;
            if (p0 is string s)
                return NSString.FromString(s);
            if (p0 is NSObject o)
                return o.raw;
            if (p0 is Class c)
                return c.Raw;
            if (p0 is NSZone)
                return 0;
            return Forwarder(p0);
        }

        /// <summary>The glue's switch that traces each NSObject export to standard error.</summary>
        public static bool _Verbose {
            get { return IsNSObjectVerbose(); }
            set { SetNSObjectVerbose(value); }
        }
    }
}
