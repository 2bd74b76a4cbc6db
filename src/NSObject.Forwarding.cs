/*
 * Lets native code send messages to a plain managed object. Forwarder registers three callbacks
 * with the native glue on first use, then creates one native forwarder per object, giving it a
 * GCHandle pointer, a class name and a space-separated selector list. When native code asks,
 * Responds and Types find the public method a selector names and describe its signature. Invoke
 * unpacks the invocation's arguments, calls that method by reflection and writes back the result,
 * with FromBytes and ToBytes converting one value each and object values going through NS2Net and
 * Net2NS.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>
    /// Managed objects seen from native code: Net2NS gives a native forwarding object that answers
    /// respondsToSelector: from the managed object's public methods and passes each message on to
    /// the method named after the selector (connection:didReceiveData: calls connection_didReceiveData).
    /// </summary>
    public partial class NSObject {
        /// <summary>
        /// Callback shapes the glue calls back with: handle is the GCHandle pointer given when the
        /// forwarder was made, and sel is read as a pointer to the selector's UTF-8 name.
        /// </summary>
        delegate bool RespondsCallback(nint handle, nint sel);
        delegate nint TypesCallback(nint handle, nint sel);
        delegate void InvokeCallback(nint handle, nint sel, nint invocation);

        [DllImport("FoundationGlue")] static extern void NSObject__setForwarding3(RespondsCallback p0, TypesCallback p1, InvokeCallback p2);
        [DllImport("FoundationGlue", CharSet = CharSet.Ansi)] static extern nint NSObject__forwarderWithHandle_type_selectors3(nint p0, string p1, string p2);
        [DllImport("FoundationGlue")] static extern void NSObject_getArgument_atIndex2(nint THIS, byte[] p0, int p1);
        [DllImport("FoundationGlue")] static extern void NSObject_setReturnValue1(nint THIS, byte[] p0);

        /// <summary>
        /// Held in static fields so the delegates handed to native code stay reachable and are not
        /// collected while native code can still call them.
        /// </summary>
        static readonly RespondsCallback responds = Responds;
        static readonly TypesCallback types = Types;
        static readonly InvokeCallback invoke = Invoke;
        /// <summary>
        /// Keyed by reference identity, so two objects that are equal through Equals still get
        /// separate forwarders.
        /// </summary>
        static readonly Dictionary<object, nint> forwarders = new Dictionary<object, nint>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<nint, object> forwarded = new Dictionary<nint, object>();
        /// <summary>
        /// Signature strings already copied to unmanaged memory, one copy per distinct string, so
        /// Types can hand out a stable pointer.
        /// </summary>
        static readonly Dictionary<string, nint> typeStrings = new Dictionary<string, nint>();

        /// <summary>The forwarding object of p0, made once and kept, with p0, for as long as the process runs.</summary>
        static nint Forwarder(object p0) {
            // This lock also guards forwarded, which is kept in step with forwarders.
            lock (forwarders) {
                if (forwarders.TryGetValue(p0, out nint found))
                    return found;
                // Nothing removes entries, so an empty map means no forwarder was made yet and the
                // callbacks are registered exactly once.
                if (forwarders.Count == 0)
                    NSObject__setForwarding3(responds, types, invoke);
                Type type = p0.GetType();
                var selectors = new List<string>();
                // Underscores become colons and one colon is added when the method takes
                // arguments: connection_didReceiveData(a, b) gives connection:didReceiveData:, a
                // parameterless description gives description; inherited public methods such as
                // ToString are listed too.
                foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                    selectors.Add(m.Name.Replace('_', ':') + (m.GetParameters().Length > 0 ? ":" : ""));
                // The GCHandle is a normal handle that is never freed, which is what keeps p0
                // alive; the class name swaps dots and plus signs for underscores, so My.App+Inner
                // becomes My_App_Inner.
                nint f = NSObject__forwarderWithHandle_type_selectors3(GCHandle.ToIntPtr(GCHandle.Alloc(p0)),
                    type.FullName.Replace('.', '_').Replace('+', '_'), string.Join(" ", selectors));
                forwarders[p0] = f;
                forwarded[f] = p0;
                return f;
            }
        }

        /// <summary>The managed object behind a forwarding object, else null.</summary>
        static object Forwarded(nint p0) {
            lock (forwarders)
                return forwarded.TryGetValue(p0, out object found) ? found : null;
        }

        /// <summary>The public method a selector names: colons to underscores, the last one dropped.</summary>
        static MethodInfo MethodFor(nint handle, nint sel) {
            // Example: connection:didReceiveData: splits into three parts, so arity is 2, and
            // after dropping the trailing colon and swapping the rest the name is
            // connection_didReceiveData.
            string name = Marshal.PtrToStringUTF8(sel);
            int arity = name.Split(':').Length - 1;
            name = name.TrimEnd(':').Replace(':', '_');
            // Searched on every call with no cache; the first method GetMethods lists with that
            // name and parameter count wins, so a null here makes Responds answer false and Types
            // return 0.
            foreach (MethodInfo m in GCHandle.FromIntPtr(handle).Target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
                if (m.Name == name && m.GetParameters().Length == arity)
                    return m;
            return null;
        }

        static bool Responds(nint handle, nint sel) {
            return MethodFor(handle, sel) != null;
        }

        /// <summary>Objective-C type code of a managed parameter or return type.</summary>
        static string TypeCode(Type t) {
            if (t == typeof(void)) return "v";
            // bool is described as unsigned char, matching the single byte FromBytes and ToBytes
            // use for it.
            if (t == typeof(bool)) return "C";
            if (t == typeof(int)) return "i";
            if (t == typeof(uint)) return "I";
            if (t == typeof(long)) return "q";
            if (t == typeof(ulong)) return "Q";
            if (t == typeof(float)) return "f";
            if (t == typeof(double)) return "d";
            if (t == typeof(nint) || t == typeof(nuint)) return "^v";
            // Every other type, string included, is described as an object.
            return "@";
        }

        /// <summary>The method's signature as Objective-C types, or 0 when the object has no such method.</summary>
        static nint Types(nint handle, nint sel) {
            MethodInfo m = MethodFor(handle, sel);
            if (m == null)
                return 0;
            // Return code first, then @: for receiver and selector, then one code per parameter:
            // int Add(int a, double b) gives i@:id.
            string code = TypeCode(m.ReturnType) + "@:";
            foreach (ParameterInfo p in m.GetParameters())
                code += TypeCode(p.ParameterType);
            // Each distinct string is copied once and never freed, so the pointer given to native
            // code stays valid for the process.
            lock (typeStrings) {
                if (!typeStrings.TryGetValue(code, out nint s))
                    typeStrings[code] = s = Marshal.StringToCoTaskMemUTF8(code);
                return s;
            }
        }

        /// <summary>Calls the managed method with the invocation's arguments and hands its result back.</summary>
        static void Invoke(nint handle, nint sel, nint invocation) {
            MethodInfo m = MethodFor(handle, sel);
            ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            // One 16-byte buffer serves every argument; each conversion reads from offset 0 and
            // finishes before the next fetch overwrites it.
            byte[] buf = new byte[16];
            for (int i = 0; i < ps.Length; i++) {
                // Invocation indices 0 and 1 hold the receiver and selector, so managed parameter
                // i is argument i + 2.
                NSObject_getArgument_atIndex2(invocation, buf, i + 2);
                args[i] = FromBytes(buf, ps[i].ParameterType);
            }
            object result = m.Invoke(GCHandle.FromIntPtr(handle).Target, args);
            if (m.ReturnType != typeof(void))
                NSObject_setReturnValue1(invocation, ToBytes(result, m.ReturnType));
        }

        static object FromBytes(byte[] b, Type t) {
            // Only the first byte is read, so any nonzero byte is true.
            if (t == typeof(bool)) return b[0] != 0;
            if (t == typeof(int)) return BitConverter.ToInt32(b, 0);
            if (t == typeof(uint)) return BitConverter.ToUInt32(b, 0);
            if (t == typeof(long)) return BitConverter.ToInt64(b, 0);
            if (t == typeof(ulong)) return BitConverter.ToUInt64(b, 0);
            if (t == typeof(float)) return BitConverter.ToSingle(b, 0);
            if (t == typeof(double)) return BitConverter.ToDouble(b, 0);
            if (t == typeof(nint)) return (nint)BitConverter.ToInt64(b, 0);
            if (t == typeof(nuint)) return (nuint)BitConverter.ToUInt64(b, 0);
            // Any other type is taken as a 64-bit native object pointer and converted by NS2Net.
            return NS2Net((nint)BitConverter.ToInt64(b, 0));
        }

        static byte[] ToBytes(object v, Type t) {
            if (t == typeof(bool)) return new byte[] { (byte)((bool)v ? 1 : 0) };
            if (t == typeof(int)) return BitConverter.GetBytes((int)v);
            if (t == typeof(uint)) return BitConverter.GetBytes((uint)v);
            if (t == typeof(long)) return BitConverter.GetBytes((long)v);
            if (t == typeof(ulong)) return BitConverter.GetBytes((ulong)v);
            if (t == typeof(float)) return BitConverter.GetBytes((float)v);
            if (t == typeof(double)) return BitConverter.GetBytes((double)v);
            if (t == typeof(nint)) return BitConverter.GetBytes((long)(nint)v);
            if (t == typeof(nuint)) return BitConverter.GetBytes((ulong)(nuint)v);
            // Any other result is converted by Net2NS and written back as an 8-byte pointer.
            return BitConverter.GetBytes((long)Net2NS(v));
        }
    }
}
