/*
 * Wraps the Foundation NSCalendarDate class for managed code through P/Invoke calls into the
 * FoundationGlue native library. Instance members pass the wrapper's Raw handle as THIS, while the
 * static factories and CalendarDate pass the class pointer from NSCalendarDate_classPtr, which
 * looks the class up by name on first use and then caches it. Arguments go out through
 * NSObject.Net2NS and results come back through NSObject.NS2Net. Some members cast the result to a
 * concrete type and others return it as a plain object. Public constructors with arguments
 * allocate a native object with Alloc and then call an init method, which stores the handle that
 * native init returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Apple.Foundation {
	public class NSCalendarDate : NSDate {

		/// <summary>
		/// Cached native class pointer, where zero means it has not been looked up yet. Read it
		/// through NSCalendarDate_classPtr so that the lookup happens before use.
		/// </summary>
		protected internal static nint _NSCalendarDate_classPtr;
		/// <summary>
		/// Reads and sets a verbose flag in the glue library for this class. The _Verbose property
		/// exposes it without caching anything on the managed side.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static bool IsNSCalendarDateVerbose();
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected extern static void SetNSCalendarDateVerbose(bool verbose);
		/// <summary>
		/// Each extern maps to one exported glue function. The trailing digit in the name counts
		/// the arguments after THIS or CLASS, so dayOfYear0 takes none and the initWithYear one
		/// takes seven. A double underscore before the selector marks a class-level call that takes
		/// CLASS instead of an instance handle.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_dayOfYear0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_monthOfYear0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_hourOfDay0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSCalendarDate_setTimeZone1 (nint THIS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_secondOfMinute0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_dayOfWeek0 (nint THIS);
		/// <summary>
		/// The six nint arguments are passed through as raw addresses. The native method writes the
		/// year through second differences into them, so each one must point to writable integer
		/// storage that stays in place for the call.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSCalendarDate_years_months_days_hours_minutes_seconds_sinceDate7 (nint THIS, nint p0, nint p1, nint p2, nint p3, nint p4, nint p5, nint p6);
		/// <summary>
		/// The year is a signed int, but month through second are uint, so those components cannot
		/// be given negative values. The returned nint is the handle produced by native init.
		/// </summary>
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_initWithYear_month_day_hour_minute_second_timeZone7 (nint THIS, int p0, uint p1, uint p2, uint p3, uint p4, uint p5, nint p6);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_minuteOfHour0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate__dateWithYear_month_day_hour_minute_second_timeZone7 (nint CLASS, int p0, uint p1, uint p2, uint p3, uint p4, uint p5, nint p6);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_initWithString1 (nint THIS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_yearOfCommonEra0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_dayOfMonth0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate__dateWithString_calendarFormat2 (nint CLASS, nint p0, nint p1);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_dateByAddingYears_months_days_hours_minutes_seconds6 (nint THIS, int p0, int p1, int p2, int p3, int p4, int p5);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_calendarFormat0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_initWithString_calendarFormat_locale3 (nint THIS, nint p0, nint p1, nint p2);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate__calendarDate0 (nint CLASS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate__dateWithString_calendarFormat_locale3 (nint CLASS, nint p0, nint p1, nint p2);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_initWithString_calendarFormat2 (nint THIS, nint p0, nint p1);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_description0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_descriptionWithLocale1 (nint THIS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_timeZone0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static void NSCalendarDate_setCalendarFormat1 (nint THIS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static int NSCalendarDate_dayOfCommonEra0 (nint THIS);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_descriptionWithCalendarFormat1 (nint THIS, nint p0);
		[DllImport ("FoundationGlue", CharSet = CharSet.Ansi)]
		protected internal extern static nint NSCalendarDate_descriptionWithCalendarFormat_locale2 (nint THIS, nint p0, nint p1);

		/// <summary>
		/// Wraps a native handle that already exists instead of allocating a new one. The release
		/// flag goes unchanged to the base constructor.
		/// </summary>
		protected internal NSCalendarDate(nint raw, bool release) : base(raw, release)
		{ }
		/// <summary>
		/// Unlike the other public constructors, this one calls neither Alloc nor an init method.
		/// </summary>
		public NSCalendarDate()
		{
		}
		/// <summary>
		/// A native calendar date is allocated first; the init call then sets it up. The init call
		/// may return another object, or nil on failure, and this wrapper keeps what it
		/// returns.
		/// </summary>
		public NSCalendarDate(int p0, uint p1, uint p2, uint p3, uint p4, uint p5, NSTimeZone p6) : this(Alloc(typeof(NSCalendarDate)), true)
		{
			this.initWithYear_month_day_hour_minute_second_timeZone(p0, p1, p2, p3, p4, p5, p6);
		}
		/// <summary>
		/// Parses p0 as a date string using the default format of the native class.
		/// </summary>
		public NSCalendarDate(string p0) : this(Alloc(typeof(NSCalendarDate)), true)
		{
			this.initWithString(p0);
		}
		public NSCalendarDate(string p0, string p1, NSDictionary p2) : this(Alloc(typeof(NSCalendarDate)), true)
		{
			this.initWithString_calendarFormat_locale(p0, p1, p2);
		}
		public NSCalendarDate(string p0, string p1) : this(Alloc(typeof(NSCalendarDate)), true)
		{
			this.initWithString_calendarFormat(p0, p1);
		}
		/// <summary>
		/// Rebuilds the date from archived data read through the coder.
		/// </summary>
		public NSCalendarDate(NSCoder p0) : this(Alloc(typeof(NSCalendarDate)), true)
		{
			this.initWithCoder(p0);
		}
		/// <summary>
		/// p0 is a number of seconds from the Foundation reference date. Negative values give
		/// earlier dates.
		/// </summary>
		public NSCalendarDate(double p0) : this(Alloc(typeof(NSCalendarDate)), true)
		{
			this.initWithTimeIntervalSinceReferenceDate(p0);
		}
		/// <summary>
		/// p0 is an offset in seconds from the date p1, so a value of 3600 gives one hour after p1.
		/// </summary>
		public NSCalendarDate(double p0, NSDate p1) : this(Alloc(typeof(NSCalendarDate)), true)
		{
			this.initWithTimeInterval_sinceDate(p0, p1);
		}
		/// <summary>
		/// Nothing is returned here, so the results reach the caller only through the memory that
		/// p0 to p5 point to. p6 is the earlier date that the differences are measured from.
		/// </summary>
		public void years_months_days_hours_minutes_seconds_sinceDate(nint p0, nint p1, nint p2, nint p3, nint p4, nint p5, NSCalendarDate p6)
		{
			NSCalendarDate_years_months_days_hours_minutes_seconds_sinceDate7 (Raw, p0, p1, p2, p3, p4, p5, NSObject.Net2NS(p6));
		}
		/// <summary>
		/// Keeps the init result and returns this, or null, as a plain object. Callers must cast it
		/// themselves, unlike dateByAddingYears, which casts to NSCalendarDate.
		/// </summary>
		public object initWithYear_month_day_hour_minute_second_timeZone(int p0, uint p1, uint p2, uint p3, uint p4, uint p5, NSTimeZone p6)
		{
			return Init(NSCalendarDate_initWithYear_month_day_hour_minute_second_timeZone7 (Raw, p0, p1, p2, p3, p4, p5, NSObject.Net2NS(p6)));
		}
		/// <summary>
		/// Creates the date at class level, so no wrapper instance is needed. The result is left
		/// untyped, so callers cast it to NSCalendarDate themselves.
		/// </summary>
		public static object DateWithYear_month_day_hour_minute_second_timeZone(int p0, uint p1, uint p2, uint p3, uint p4, uint p5, NSTimeZone p6)
		{
			return NSObject.NS2Net(NSCalendarDate__dateWithYear_month_day_hour_minute_second_timeZone7 (NSCalendarDate_classPtr, p0, p1, p2, p3, p4, p5, NSObject.Net2NS(p6)));
		}
		public object initWithString(string p0)
		{
			return Init(NSCalendarDate_initWithString1 (Raw, NSObject.Net2NS(p0)));
		}
		public static object DateWithString_calendarFormat(string p0, string p1)
		{
			return NSObject.NS2Net(NSCalendarDate__dateWithString_calendarFormat2 (NSCalendarDate_classPtr, NSObject.Net2NS(p0), NSObject.Net2NS(p1)));
		}
		/// <summary>
		/// Every argument is signed, so negative values move backward: p1 = -1 steps back one
		/// month. The cast throws InvalidCastException if NS2Net yields any type other than
		/// NSCalendarDate, and a null result stays null.
		/// </summary>
		public NSCalendarDate dateByAddingYears_months_days_hours_minutes_seconds(int p0, int p1, int p2, int p3, int p4, int p5)
		{
			return (NSCalendarDate)NSObject.NS2Net(NSCalendarDate_dateByAddingYears_months_days_hours_minutes_seconds6 (Raw, p0, p1, p2, p3, p4, p5));
		}
		public object initWithString_calendarFormat_locale(string p0, string p1, NSDictionary p2)
		{
			return Init(NSCalendarDate_initWithString_calendarFormat_locale3 (Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2)));
		}
		public static object DateWithString_calendarFormat_locale(string p0, string p1, NSDictionary p2)
		{
			return NSObject.NS2Net(NSCalendarDate__dateWithString_calendarFormat_locale3 (NSCalendarDate_classPtr, NSObject.Net2NS(p0), NSObject.Net2NS(p1), NSObject.Net2NS(p2)));
		}
		public object initWithString_calendarFormat(string p0, string p1)
		{
			return Init(NSCalendarDate_initWithString_calendarFormat2 (Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1)));
		}
		/// <summary>
		/// The three description methods cast to string. A null from NS2Net passes through the cast
		/// as null, and a non-string result throws.
		/// </summary>
		public string descriptionWithLocale(NSDictionary p0)
		{
			return (string)NSObject.NS2Net(NSCalendarDate_descriptionWithLocale1 (Raw, NSObject.Net2NS(p0)));
		}
		public string descriptionWithCalendarFormat(string p0)
		{
			return (string)NSObject.NS2Net(NSCalendarDate_descriptionWithCalendarFormat1 (Raw, NSObject.Net2NS(p0)));
		}
		public string descriptionWithCalendarFormat_locale(string p0, NSDictionary p1)
		{
			return (string)NSObject.NS2Net(NSCalendarDate_descriptionWithCalendarFormat_locale2 (Raw, NSObject.Net2NS(p0), NSObject.Net2NS(p1)));
		}

		/// <summary>
		/// Lazy lookup of the class pointer. A zero result from Class.Get is not cached as found,
		/// so the lookup runs again on the next access.
		/// </summary>
		protected internal static nint NSCalendarDate_classPtr {
			get {
				if (_NSCalendarDate_classPtr == IntPtr.Zero)
				{
					 _NSCalendarDate_classPtr = Class.Get ("NSCalendarDate");
				}
				return _NSCalendarDate_classPtr;
			}
		}
		/// <summary>
		/// Every get and set goes straight to the glue library, so the value can change there
		/// without this class knowing.
		/// </summary>
		public static bool _Verbose {
			get {
				return IsNSCalendarDateVerbose();
			}
			set {
				SetNSCalendarDateVerbose(value);
			}
		}
		/// <summary>
		/// This and the other component getters read the value from native code on each access.
		/// Nothing is cached or range-checked here.
		/// </summary>
		public int dayOfYear {
			get {
				return NSCalendarDate_dayOfYear0 (Raw);
			}
		}
		public int monthOfYear {
			get {
				return NSCalendarDate_monthOfYear0 (Raw);
			}
		}
		public int hourOfDay {
			get {
				return NSCalendarDate_hourOfDay0 (Raw);
			}
		}
		/// <summary>
		/// The getter wraps the native time zone object and casts it. The setter hands the
		/// converted value to native code, which changes the time zone this date reports.
		/// </summary>
		public NSTimeZone timeZone {
			get {
				return (NSTimeZone)NSObject.NS2Net(NSCalendarDate_timeZone0 (Raw));
			}
			set {
				NSCalendarDate_setTimeZone1 (Raw, NSObject.Net2NS(value));
			}
		}
		public int secondOfMinute {
			get {
				return NSCalendarDate_secondOfMinute0 (Raw);
			}
		}
		public int dayOfWeek {
			get {
				return NSCalendarDate_dayOfWeek0 (Raw);
			}
		}
		public int minuteOfHour {
			get {
				return NSCalendarDate_minuteOfHour0 (Raw);
			}
		}
		public int yearOfCommonEra {
			get {
				return NSCalendarDate_yearOfCommonEra0 (Raw);
			}
		}
		public int dayOfMonth {
			get {
				return NSCalendarDate_dayOfMonth0 (Raw);
			}
		}
		/// <summary>
		/// The format string set here is the one the native description uses when it renders this
		/// date.
		/// </summary>
		public string calendarFormat {
			get {
				return (string)NSObject.NS2Net(NSCalendarDate_calendarFormat0 (Raw));
			}
			set {
				NSCalendarDate_setCalendarFormat1 (Raw, NSObject.Net2NS(value));
			}
		}
		/// <summary>
		/// Each access asks the class for a new calendar date for the current moment and returns it
		/// untyped.
		/// </summary>
		public static object CalendarDate {
			get {
				return NSObject.NS2Net(NSCalendarDate__calendarDate0 (NSCalendarDate_classPtr));
			}
		}
		/// <summary>
		/// Renders the date through the native description, which follows calendarFormat.
		/// </summary>
		public string description {
			get {
				return (string)NSObject.NS2Net(NSCalendarDate_description0 (Raw));
			}
		}
		public int dayOfCommonEra {
			get {
				return NSCalendarDate_dayOfCommonEra0 (Raw);
			}
		}

	}
}
