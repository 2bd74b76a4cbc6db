/*
 * Wraps a native name specifier, a script object specifier that picks an element by its name. Each
 * constructor allocates a native object and runs exactly one init method on it. The four-argument
 * init declared here sends every argument through Net2NS to FoundationGlue. The name property
 * reads and writes the native name, with Raw as the target.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
    public class NSNameSpecifier : NSScriptObjectSpecifier
    {
        /// <summary>
        /// Cached native class handle; zero means not yet looked up.
        /// </summary>
        protected internal static IntPtr _NSNameSpecifier_classPtr;
        [DllImport ("FoundationGlue", EntryPoint="IsNSNameSpecifierVerbose", CharSet=CharSet.Ansi)]
        protected static extern bool IsNSNameSpecifierVerbose();
        [DllImport ("FoundationGlue", EntryPoint="SetNSNameSpecifierVerbose", CharSet=CharSet.Ansi)]
        protected static extern void SetNSNameSpecifierVerbose (bool verbose);

        [DllImport("FoundationGlue", EntryPoint="NSNameSpecifier_name0", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNameSpecifier_name0(IntPtr THIS);
        [DllImport("FoundationGlue", EntryPoint="NSNameSpecifier_initWithContainerClassDescription_containerSpecifier_key_name4", CharSet=CharSet.Ansi)]
        protected internal static extern IntPtr NSNameSpecifier_initWithContainerClassDescription_containerSpecifier_key_name4(IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
        [DllImport("FoundationGlue", EntryPoint="NSNameSpecifier_setName1", CharSet=CharSet.Ansi)]
        protected internal static extern void NSNameSpecifier_setName1(IntPtr THIS, IntPtr p0);

        protected internal NSNameSpecifier(IntPtr raw, bool release) : base(raw, release)
        { }
        public NSNameSpecifier()
        {
        }
        /// <summary>
        /// Allocates for NSNameSpecifier, then runs the init that takes container class
        /// description, container specifier, key and name, in that order from p0 to p3.
        /// </summary>
        public NSNameSpecifier(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2, string p3) : this(Alloc(typeof(NSNameSpecifier)), true)
        {
            this.initWithContainerClassDescription_containerSpecifier_key_name( p0, p1, p2, p3);
        }
        public NSNameSpecifier(NSScriptObjectSpecifier p0, string p1) : this(Alloc(typeof(NSNameSpecifier)), true)
        {
            this.initWithContainerSpecifier_key( p0, p1);
        }
        public NSNameSpecifier(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2) : this(Alloc(typeof(NSNameSpecifier)), true)
        {
            this.initWithContainerClassDescription_containerSpecifier_key( p0, p1, p2);
        }
        public NSNameSpecifier(NSCoder p0) : this(Alloc(typeof(NSNameSpecifier)), true)
        {
            this.initWithCoder( p0);
        }
    
        //
        // Instance methods
        //
        public Object initWithContainerClassDescription_containerSpecifier_key_name(NSScriptClassDescription p0, NSScriptObjectSpecifier p1, string p2, string p3)
        {
            // The pointer returned by the native init goes to Init, and the Object that Init
            // returns is what the caller gets. The strings p2 and p3 are converted with Net2NS,
            // the same as the object arguments.
            return Init(NSNameSpecifier_initWithContainerClassDescription_containerSpecifier_key_name4(Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2), NSObject.Net2NS(p3)));
        }
    
        //
        // Properties
        //
        protected internal static IntPtr NSNameSpecifier_classPtr {
            get {
                // Lazy lookup by class name; it repeats on the next read if Class.Get yields zero.
                if( _NSNameSpecifier_classPtr == IntPtr.Zero)
                    _NSNameSpecifier_classPtr = Class.Get("NSNameSpecifier");
                return _NSNameSpecifier_classPtr;
            }
        }
        public static bool _Verbose {
            get { return IsNSNameSpecifierVerbose(); }
            set { SetNSNameSpecifierVerbose( value); }
        }
        /// <summary>
        /// The getter casts the NS2Net result to string, so a null stays null but any non-string
        /// object would throw InvalidCastException. The setter converts the string with Net2NS
        /// before passing it on.
        /// </summary>
        public string name { get {return (string) NSObject.NS2Net(NSNameSpecifier_name0(Raw));} set{NSNameSpecifier_setName1(Raw, NSObject.Net2NS(value));} }

    }

}
