/*
 * Exposes the native NSURLHandle class to .NET by forwarding each call through P/Invoke into the
 * FoundationGlue library. Instance members pass the wrapped object's Raw pointer as THIS. Static
 * members pass a class pointer that is looked up by name on first use and then cached in a static
 * field. Managed arguments go out through NSObject.Net2NS, and object results come back through
 * NSObject.NS2Net, cast to the declared type; bools, enums and numbers cross unconverted. A static
 * verbose switch reads and writes a flag held in the native glue.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation
{
	public class NSURLHandle : NSObject
	{
		/// <summary>
		/// Backing store for NSURLHandle_classPtr, shared by every static call in this class; zero
		/// means the class has not been looked up yet.
		/// </summary>
		protected internal static nint _NSURLHandle_classPtr;

		#region Verbose
		/// <summary>
		/// Reads and writes a verbose flag kept in the native glue; the static _Verbose property is
		/// the managed way to reach these two calls.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected static extern bool IsNSURLHandleVerbose ();

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected static extern void SetNSURLHandleVerbose (bool verbose);
		#endregion

		#region Forward methods to determine parameters and api boundaries.
		/// <summary>
		/// Each entry point's trailing digit equals the number of arguments after THIS or CLASS, so
		/// didLoadBytes_loadComplete2 takes THIS plus p0 and p1.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLHandle_cancelLoadInBackground0 (nint THIS);

		/// <summary>
		/// A double underscore marks a class-level call: its first argument is the pointer from
		/// NSURLHandle_classPtr rather than an instance's Raw pointer.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle__URLHandleClassForURL1 (nint CLASS, nint p0);

		/// <summary>
		/// Returns the NSURLHandleStatus enum directly, with no NS2Net conversion.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern NSURLHandleStatus NSURLHandle_status0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern long NSURLHandle_expectedResourceDataSize0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLHandle_didLoadBytes_loadComplete2 (nint THIS, nint p0, bool p1);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLHandle_beginLoadInBackground0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle_propertyForKeyIfAvailable1 (nint THIS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLHandle_loadInBackground0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern bool NSURLHandle__canInitWithURL1 (nint CLASS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle__cachedHandleForURL1 (nint CLASS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle_resourceData0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle_loadInForeground0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle_availableResourceData0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle_propertyForKey1 (nint THIS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle_initWithURL_cached2 (nint THIS, nint p0, bool p1);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLHandle__registerURLHandleClass1 (nint CLASS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern bool NSURLHandle_writeData1 (nint THIS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLHandle_backgroundLoadDidFailWithReason1 (nint THIS, nint p0);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLHandle_flushCachedData0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern bool NSURLHandle_writeProperty_forKey2 (nint THIS, nint p0, nint p1);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern void NSURLHandle_endLoadInBackground0 (nint THIS);

		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal static extern nint NSURLHandle_failureReason0 (nint THIS);

		#endregion

		#region protected constructors
		/// <summary>
		/// Wraps an already existing native pointer, passing it and the release flag unchanged to
		/// NSObject; the public URL constructor reaches here with a freshly allocated object and
		/// true.
		/// </summary>
		protected internal NSURLHandle (nint raw, bool release) : base (raw, release) { }

		#endregion

		#region public constructors
		public NSURLHandle ()
		{ }

		/// <summary>
		/// Allocates a native handle first, then runs the native initializer on that object; the
		/// wrapper keeps the object initWithURL_cached returns.
		/// </summary>
		public NSURLHandle (NSURL p0, bool p1) : this (Alloc (typeof (NSURLHandle)), true)
		{ initWithURL_cached (p0, p1); }
		#endregion

		#region wrapped methods
		/// <summary>
		/// Each instance wrapper copies this into a local and passes its Raw pointer as THIS; no
		/// loading state is recorded on the managed side.
		/// </summary>
		public void cancelLoadInBackground ()
		{
			NSURLHandle a = this;
			NSURLHandle_cancelLoadInBackground0 (a.Raw);
		}

		public static Class URLHandleClassForURL (NSURL p0)
		{
			// Goes through NSURLHandle_classPtr, so the first static call triggers the class
			// lookup; the NS2Net result is cast to Class, which throws InvalidCastException if it
			// is a non-null object of another type.
			return (Class) NSObject.NS2Net (NSURLHandle__URLHandleClassForURL1 (NSURLHandle_classPtr, NSObject.Net2NS (p0)));
		}

		public void didLoadBytes_loadComplete (NSData p0, bool p1)
		{
			NSURLHandle a = this;
			// Only the data goes through Net2NS; the loadComplete flag p1 crosses as a plain bool.
			NSURLHandle_didLoadBytes_loadComplete2 (a.Raw, NSObject.Net2NS (p0), p1);
		}

		public void beginLoadInBackground ()
		{
			NSURLHandle a = this;
			NSURLHandle_beginLoadInBackground0 (a.Raw);
		}

		public object propertyForKeyIfAvailable (string p0)
		{
			NSURLHandle a = this;
			// Returns whatever NS2Net produces for the key's value without a cast, so the caller
			// must test its type.
			return NSObject.NS2Net (NSURLHandle_propertyForKeyIfAvailable1 (a.Raw, NSObject.Net2NS (p0)));
		}

		public void loadInBackground ()
		{
			NSURLHandle a = this;
			NSURLHandle_loadInBackground0 (a.Raw);
		}

		public static bool CanInitWithURL (NSURL p0)
		{
			return NSURLHandle__canInitWithURL1 (NSURLHandle_classPtr, NSObject.Net2NS (p0));
		}

		public static NSURLHandle CachedHandleForURL (NSURL p0)
		{
			// Casts the native lookup result to NSURLHandle; if NS2Net yields null, the cast lets
			// it through as null.
			return (NSURLHandle) NSObject.NS2Net (NSURLHandle__cachedHandleForURL1 (NSURLHandle_classPtr, NSObject.Net2NS (p0)));
		}

		public object propertyForKey (string p0)
		{
			NSURLHandle a = this;
			return NSObject.NS2Net (NSURLHandle_propertyForKey1 (a.Raw, NSObject.Net2NS (p0)));
		}

		/// <summary>
		/// The wrapper keeps the result of the native initializer, which may be a different object
		/// from the one allocated; returns this, or null when init failed.
		/// </summary>
		public object initWithURL_cached (NSURL p0, bool p1)
		{
			NSURLHandle a = this;
			return Init (NSURLHandle_initWithURL_cached2 (a.Raw, NSObject.Net2NS (p0), p1));
		}

		public static void RegisterURLHandleClass (Class p0)
		{
			// Registration is a class-level call sent through NSURLHandle_classPtr; it returns
			// void, so nothing here reports its outcome.
			NSURLHandle__registerURLHandleClass1 (NSURLHandle_classPtr, NSObject.Net2NS (p0));
		}

		public bool writeData (NSData p0)
		{
			NSURLHandle a = this;
			return NSURLHandle_writeData1 (a.Raw, NSObject.Net2NS (p0));
		}

		public void backgroundLoadDidFailWithReason (string p0)
		{
			NSURLHandle a = this;
			NSURLHandle_backgroundLoadDidFailWithReason1 (a.Raw, NSObject.Net2NS (p0));
		}

		public void flushCachedData ()
		{
			NSURLHandle a = this;
			NSURLHandle_flushCachedData0 (a.Raw);
		}

		public bool writeProperty_forKey (object p0, string p1)
		{
			NSURLHandle a = this;
			// Both the value p0, which may be any object, and the key p1 go through Net2NS before
			// the call; the native success flag is returned as is.
			return NSURLHandle_writeProperty_forKey2 (a.Raw, NSObject.Net2NS (p0), NSObject.Net2NS (p1));
		}

		public void endLoadInBackground ()
		{
			NSURLHandle a = this;
			NSURLHandle_endLoadInBackground0 (a.Raw);
		}
		#endregion

		#region properties

		#region Verbose
		protected internal static nint NSURLHandle_classPtr
		{
			get
			{
				// The lookup happens lazily on first access; if Class.Get returns zero, the field
				// stays zero and the lookup is repeated on the next access.
				if (_NSURLHandle_classPtr == System.IntPtr.Zero)
				{
					_NSURLHandle_classPtr = Class.Get ("NSURLHandle");
				}
				return _NSURLHandle_classPtr;
			}
		}

		/// <summary>
		/// Static, so setting it changes the native flag for the whole class rather than for one
		/// instance.
		/// </summary>
		public static bool _Verbose
		{
			get
			{
				return IsNSURLHandleVerbose ();
			}
			set
			{
				SetNSURLHandleVerbose (value);
			}
		}
		#endregion

		public NSURLHandleStatus status
		{
			get
			{
				NSURLHandle a = this;
				return NSURLHandle_status0 (a.Raw);
			}
		}

		public long expectedResourceDataSize
		{
			get
			{
				NSURLHandle a = this;
				return NSURLHandle_expectedResourceDataSize0 (a.Raw);
			}
		}

		public NSData resourceData
		{
			get
			{
				NSURLHandle a = this;
				return (NSData) NSObject.NS2Net (NSURLHandle_resourceData0 (a.Raw));
			}
		}

		/// <summary>
		/// Although it is shaped as a property, each read makes a fresh native call and casts the
		/// returned data to NSData; nothing is cached.
		/// </summary>
		public NSData loadInForeground
		{
			get
			{
				NSURLHandle a = this;
				return (NSData) NSObject.NS2Net (NSURLHandle_loadInForeground0 (a.Raw));
			}
		}

		public NSData availableResourceData
		{
			get
			{
				NSURLHandle a = this;
				return (NSData) NSObject.NS2Net (NSURLHandle_availableResourceData0 (a.Raw));
			}
		}

		public string failureReason
		{
			get
			{
				NSURLHandle a = this;
				return (string) NSObject.NS2Net (NSURLHandle_failureReason0 (a.Raw));
			}
		}
		#endregion
	}
}
