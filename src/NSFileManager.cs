/*
 * Wraps the native Foundation file manager for managed callers. Most members turn their arguments
 * into native pointers with NSObject.Net2NS, call a matching FoundationGlue entry point with this
 * object's Raw pointer as the receiver, and hand any object result back through NSObject.NS2Net
 * and a cast, while bool results pass straight through. DefaultManager is the static path: it
 * sends a class pointer that is looked up by name on first use and cached in
 * _NSFileManager_classPtr. The only managed state besides that cached pointer is what NSObject
 * itself holds.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
    /// <summary>
    /// Each instance stands for one native file manager through the Raw pointer inherited from
    /// NSObject, and every instance member passes that pointer as the THIS argument of its glue
    /// call.
    /// </summary>
    public class NSFileManager : NSObject {
        /// <summary>
        /// Backing field for NSFileManager_classPtr, where IntPtr.Zero means the class has not been
        /// looked up yet. Because it is protected internal, other code in the assembly can read or
        /// overwrite it directly.
        /// </summary>
        protected internal static IntPtr _NSFileManager_classPtr;

        /// <summary>
        /// The verbose flag is stored in the glue library rather than in managed code, and _Verbose
        /// reads and writes it only through this pair of calls.
        /// </summary>
        [DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
        protected extern static bool IsNSFileManagerVerbose();

        [DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
        protected extern static void SetNSFileManagerVerbose(bool verbose);
        
        /// <summary>
        /// The entry points below share one shape: THIS is the receiver's native pointer, and p0
        /// onward are the converted arguments in the order of the selector name. The trailing digit
        /// in each name counts those arguments, so movePath_toPath_handler3 takes three after THIS.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_changeCurrentDirectoryPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_currentDirectoryPath0(IntPtr THIS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_movePath_toPath_handler3(IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_removeFileAtPath_handler2(IntPtr THIS, IntPtr p0, IntPtr p1);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_contentsAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_enumeratorAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_linkPath_toPath_handler3(IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_contentsEqualAtPath_andPath2(IntPtr THIS, IntPtr p0, IntPtr p1);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_displayNameAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_directoryContentsAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_createFileAtPath_contents_attributes3(IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_isWritableFileAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_fileExistsAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_changeFileAttributes_atPath2(IntPtr THIS, IntPtr p0, IntPtr p1);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_fileAttributesAtPath_traverseLink2(IntPtr THIS, IntPtr p0, bool p1);
        
        /// <summary>
        /// This is the only entry point here that takes a managed string. CharSet.Ansi makes the
        /// marshaller pass p0 as an ANSI char pointer, and the uint length goes through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_stringWithFileSystemRepresentation_length2(IntPtr THIS, string p0, uint p1);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_copyPath_toPath_handler3(IntPtr THIS, IntPtr p0, IntPtr p1, IntPtr p2);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_createSymbolicLinkAtPath_pathContent2(IntPtr THIS, IntPtr p0, IntPtr p1);
        
        /// <summary>
        /// This is the only entry point in this class that takes CLASS, the native class pointer,
        /// instead of THIS, and it is marked by a double underscore. DefaultManager supplies the
        /// pointer from NSFileManager_classPtr.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager__defaultManager0(IntPtr CLASS);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_isReadableFileAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_pathContentOfSymbolicLinkAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_componentsToDisplayForPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_createDirectoryAtPath_attributes2(IntPtr THIS, IntPtr p0, IntPtr p1);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_subpathsAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_fileExistsAtPath_isDirectory2(IntPtr THIS, IntPtr p0, IntPtr p1);
        
        /// <summary>
        /// Its wrapper reads the returned pointer as an ANSI C string rather than passing it to
        /// NS2Net as it does for the other pointer results.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_fileSystemRepresentationWithPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_isExecutableFileAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern System.IntPtr NSFileManager_fileSystemAttributesAtPath1(IntPtr THIS, IntPtr p0);
        
        [System.Runtime.InteropServices.DllImport("FoundationGlue", CharSet = CharSet.Ansi)]
        protected internal static extern bool NSFileManager_isDeletableFileAtPath1(IntPtr THIS, IntPtr p0);
        /// <summary>
        /// Wraps a native object pointer that already exists instead of creating one, and hands the
        /// release flag to the NSObject base as given.
        /// </summary>
        protected internal NSFileManager(IntPtr raw, bool release) : base(raw, release) {}
        public NSFileManager():base () {}

        /// <summary>
        /// Returns the native success flag unchanged. After a call that succeeds,
        /// currentDirectoryPath reports the new directory, because that property asks native code
        /// afresh on each read.
        /// </summary>
        public bool changeCurrentDirectoryPath(string p0) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_changeCurrentDirectoryPath1(__this.Raw, NSObject.Net2NS(p0));
            
        }

        /// <summary>
        /// p0 is the source path and p1 the destination, as in the selector name. The handler p2 is
        /// typed object and goes through Net2NS like the paths, so its native form depends entirely
        /// on Net2NS. linkPath_toPath_handler and copyPath_toPath_handler follow the same argument
        /// order.
        /// </summary>
        public bool movePath_toPath_handler(string p0, string p1, object p2) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_movePath_toPath_handler3(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2));
            
        }

        /// <summary>
        /// Only a success flag comes back, and no error detail reaches managed code.
        /// </summary>
        public bool removeFileAtPath_handler(string p0, object p1) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_removeFileAtPath_handler2(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
            
        }

        /// <summary>
        /// The result is cast to NSData, so a null result stays null. Any other non-null type that
        /// NS2Net produces makes the cast throw InvalidCastException.
        /// </summary>
        public Apple.Foundation.NSData contentsAtPath(string p0) {
            
            NSFileManager __this = this;
            return ((Apple.Foundation.NSData)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_contentsAtPath1(__this.Raw, NSObject.Net2NS(p0)))));
            
        }

        /// <summary>
        /// Each call wraps a fresh native result, and no enumerator is cached on the managed side.
        /// </summary>
        public Apple.Foundation.NSDirectoryEnumerator enumeratorAtPath(string p0) {
            
            NSFileManager __this = this;
            return ((Apple.Foundation.NSDirectoryEnumerator)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_enumeratorAtPath1(__this.Raw, NSObject.Net2NS(p0)))));
            
        }

        public bool linkPath_toPath_handler(string p0, string p1, object p2) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_linkPath_toPath_handler3(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2));
            
        }

        /// <summary>
        /// The comparison is done entirely in native code, and the managed side only converts the
        /// two paths and returns the flag.
        /// </summary>
        public bool contentsEqualAtPath_andPath(string p0, string p1) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_contentsEqualAtPath_andPath2(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
            
        }

        /// <summary>
        /// The string cast expects NS2Net to yield a System.String, and any other non-null result
        /// makes the cast throw.
        /// </summary>
        public string displayNameAtPath(string p0) {
            
            NSFileManager __this = this;
            return ((string)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_displayNameAtPath1(__this.Raw, NSObject.Net2NS(p0)))));
            
        }

        public Apple.Foundation.NSArray directoryContentsAtPath(string p0) {
            
            NSFileManager __this = this;
            return ((Apple.Foundation.NSArray)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_directoryContentsAtPath1(__this.Raw, NSObject.Net2NS(p0)))));
            
        }

        /// <summary>
        /// The contents p1 and attributes p2 are already managed wrappers, and they go through
        /// Net2NS in the same way as the path string.
        /// </summary>
        public bool createFileAtPath_contents_attributes(string p0, Apple.Foundation.NSData p1, Apple.Foundation.NSDictionary p2) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_createFileAtPath_contents_attributes3(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2));
            
        }

        public bool isWritableFileAtPath(string p0) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_isWritableFileAtPath1(__this.Raw, NSObject.Net2NS(p0));
            
        }

        public bool fileExistsAtPath(string p0) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_fileExistsAtPath1(__this.Raw, NSObject.Net2NS(p0));
            
        }

        public bool changeFileAttributes_atPath(Apple.Foundation.NSDictionary p0, string p1) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_changeFileAttributes_atPath2(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
            
        }

        /// <summary>
        /// p1 is the only plain bool argument in this class and is marshalled directly, while p0
        /// still goes through Net2NS.
        /// </summary>
        public Apple.Foundation.NSDictionary fileAttributesAtPath_traverseLink(string p0, bool p1) {
            
            NSFileManager __this = this;
            return ((Apple.Foundation.NSDictionary)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_fileAttributesAtPath_traverseLink2(__this.Raw, NSObject.Net2NS(p0), p1))));
            
        }

        /// <summary>
        /// Unlike its neighbours, p0 skips Net2NS and goes straight to the ANSI-marshalled string
        /// parameter. p1 is not checked against p0's length. For example, p0 "abc" with p1 2 is
        /// passed exactly as given, and native code alone decides how many bytes it reads.
        /// </summary>
        public string stringWithFileSystemRepresentation_length(string p0, uint p1) {
            
            NSFileManager __this = this;
            return ((string)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_stringWithFileSystemRepresentation_length2(__this.Raw, p0, p1))));
            
        }

        public bool copyPath_toPath_handler(string p0, string p1, object p2) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_copyPath_toPath_handler3(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2));
            
        }

        /// <summary>
        /// p0 is where the link is created and p1 is the path it holds, in the order of the
        /// selector name.
        /// </summary>
        public bool createSymbolicLinkAtPath_pathContent(string p0, string p1) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_createSymbolicLinkAtPath_pathContent2(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
            
        }

        public bool isReadableFileAtPath(string p0) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_isReadableFileAtPath1(__this.Raw, NSObject.Net2NS(p0));
            
        }

        public string pathContentOfSymbolicLinkAtPath(string p0) {
            
            NSFileManager __this = this;
            return ((string)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_pathContentOfSymbolicLinkAtPath1(__this.Raw, NSObject.Net2NS(p0)))));
            
        }

        public Apple.Foundation.NSArray componentsToDisplayForPath(string p0) {
            
            NSFileManager __this = this;
            return ((Apple.Foundation.NSArray)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_componentsToDisplayForPath1(__this.Raw, NSObject.Net2NS(p0)))));
            
        }

        public bool createDirectoryAtPath_attributes(string p0, Apple.Foundation.NSDictionary p1) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_createDirectoryAtPath_attributes2(__this.Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1));
            
        }

        public Apple.Foundation.NSArray subpathsAtPath(string p0) {
            
            NSFileManager __this = this;
            return ((Apple.Foundation.NSArray)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_subpathsAtPath1(__this.Raw, NSObject.Net2NS(p0)))));
            
        }

        /// <summary>
        /// p1 is forwarded untouched, and no managed buffer is allocated for it. Any value the
        /// native side puts there therefore lives in memory the caller provides and must keep valid
        /// for the duration of the call.
        /// </summary>
        public bool fileExistsAtPath_isDirectory(string p0, System.IntPtr p1) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_fileExistsAtPath_isDirectory2(__this.Raw, NSObject.Net2NS(p0), p1);
            
        }

        /// <summary>
        /// Marshal.PtrToStringAnsi copies the bytes up to the first zero byte into a new managed
        /// string and returns null for a zero pointer. A zero result from native code therefore
        /// appears here as null rather than as an exception.
        /// </summary>
        public string fileSystemRepresentationWithPath(string p0) {
            
            NSFileManager __this = this;
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Apple.Foundation.NSFileManager.NSFileManager_fileSystemRepresentationWithPath1(__this.Raw, NSObject.Net2NS(p0)));
            
        }

        public bool isExecutableFileAtPath(string p0) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_isExecutableFileAtPath1(__this.Raw, NSObject.Net2NS(p0));
            
        }

        public Apple.Foundation.NSDictionary fileSystemAttributesAtPath(string p0) {
            
            NSFileManager __this = this;
            return ((Apple.Foundation.NSDictionary)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_fileSystemAttributesAtPath1(__this.Raw, NSObject.Net2NS(p0)))));
            
        }

        public bool isDeletableFileAtPath(string p0) {
            
            NSFileManager __this = this;
            return Apple.Foundation.NSFileManager.NSFileManager_isDeletableFileAtPath1(__this.Raw, NSObject.Net2NS(p0));
            
        }
        
        
        /// <summary>
        /// Looks up the native class by name on the first read and caches it in
        /// _NSFileManager_classPtr. Because IntPtr.Zero also marks "not yet loaded", a lookup that
        /// returns zero is repeated on every later read.
        /// </summary>
        protected internal static IntPtr NSFileManager_classPtr {
            get {
                if( _NSFileManager_classPtr == IntPtr.Zero ) {
                    _NSFileManager_classPtr = Apple.Foundation.Class.Get("NSFileManager");
                }
                return _NSFileManager_classPtr;
            }
        }

        /// <summary>
        /// The property is static and backed by the glue library, so it takes no instance. Each get
        /// or set is a native call, and no copy of the flag is kept in managed code.
        /// </summary>
        public static bool _Verbose { 
            get {
                return IsNSFileManagerVerbose();
            }
            set {
                SetNSFileManagerVerbose(value);
            }
        }

        /// <summary>
        /// The property is read-only and not cached, so each get makes a fresh native call and
        /// reflects any directory change made since the last read.
        /// </summary>
        public string currentDirectoryPath {
            get { 
                NSFileManager __this = this;
                return ((string)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager_currentDirectoryPath0(__this.Raw))));
            }
        }

        /// <summary>
        /// Reading NSFileManager_classPtr here triggers the class lookup if it has not happened
        /// yet, and the native result is then wrapped and cast. Every get repeats the native call,
        /// because no manager is cached on the managed side.
        /// </summary>
        static public Apple.Foundation.NSFileManager DefaultManager {
            get { 
                return ((Apple.Foundation.NSFileManager)(NSObject.NS2Net(Apple.Foundation.NSFileManager.NSFileManager__defaultManager0(NSFileManager_classPtr))));
            }
        }

    }
}
