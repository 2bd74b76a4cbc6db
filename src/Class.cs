using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>A native class object: what NS2Net gives for one, and what Net2NS turns back into its pointer.</summary>
    public class Class {
        [DllImport("FoundationGlue")] protected static extern bool IsClassVerbose();
        [DllImport("FoundationGlue")] protected static extern void SetClassVerbose(bool verbose);
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)] protected internal static extern nint Class__get1(string p0);
        [DllImport("FoundationGlue")] protected internal static extern nint Class_name0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern nint Class_superclass0(nint THIS);
        [DllImport("FoundationGlue")] protected internal static extern bool Class__isClass1(nint p0);

        /// <summary>The class pointer.</summary>
        public nint Raw { get; }

        public Class(nint raw) { Raw = raw; }

        /// <summary>The native class named p0; Raw is 0 when the runtime knows no such class.</summary>
        public Class(string p0) : this(Get(p0)) { }

        /// <summary>The native class named p0, 0 when unknown.</summary>
        public static nint Get(string p0) {
            return Class__get1(p0);
        }

        public override bool Equals(object p0) { return p0 is Class c && c.Raw == Raw; }
        public override int GetHashCode() { return Raw.GetHashCode(); }

        public static bool _Verbose {
            get { return IsClassVerbose(); }
            set { SetClassVerbose(value); }
        }
    }
}
