#import "Glue.h"

GLUE_VERBOSE(NSCalendarDate)
int NSCalendarDate_dayOfYear0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS dayOfYear]; }
int NSCalendarDate_monthOfYear0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS monthOfYear]; }
int NSCalendarDate_hourOfDay0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS hourOfDay]; }
void NSCalendarDate_setTimeZone1(NSCalendarDate *THIS, NSTimeZone *p0) { TRACE(NSCalendarDate); [THIS setTimeZone: p0]; }
int NSCalendarDate_secondOfMinute0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS secondOfMinute]; }
int NSCalendarDate_dayOfWeek0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS dayOfWeek]; }
/* years:...sinceDate: fills NSIntegers; the caller's units are 32-bit ints, and a null one is left out. */
#define OUT(i) (p##i ? &v[i] : 0)
#define SET(i) if (p##i) *p##i = (int)v[i]
void NSCalendarDate_years_months_days_hours_minutes_seconds_sinceDate7(NSCalendarDate *THIS, int *p0, int *p1, int *p2, int *p3, int *p4, int *p5, NSCalendarDate *p6) { TRACE(NSCalendarDate); NSInteger v[6]; [THIS years: OUT(0) months: OUT(1) days: OUT(2) hours: OUT(3) minutes: OUT(4) seconds: OUT(5) sinceDate: p6]; SET(0); SET(1); SET(2); SET(3); SET(4); SET(5); }
id NSCalendarDate_initWithYear_month_day_hour_minute_second_timeZone7(NSCalendarDate *THIS, int p0, unsigned p1, unsigned p2, unsigned p3, unsigned p4, unsigned p5, NSTimeZone *p6) { TRACE(NSCalendarDate); return [THIS initWithYear: p0 month: p1 day: p2 hour: p3 minute: p4 second: p5 timeZone: p6]; }
int NSCalendarDate_minuteOfHour0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS minuteOfHour]; }
id NSCalendarDate__dateWithYear_month_day_hour_minute_second_timeZone7(Class CLASS, int p0, unsigned p1, unsigned p2, unsigned p3, unsigned p4, unsigned p5, NSTimeZone *p6) { TRACE(NSCalendarDate); return [CLASS dateWithYear: p0 month: p1 day: p2 hour: p3 minute: p4 second: p5 timeZone: p6]; }
id NSCalendarDate_initWithString1(NSCalendarDate *THIS, NSString *p0) { TRACE(NSCalendarDate); return [THIS initWithString: p0]; }
int NSCalendarDate_yearOfCommonEra0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS yearOfCommonEra]; }
int NSCalendarDate_dayOfMonth0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS dayOfMonth]; }
id NSCalendarDate__dateWithString_calendarFormat2(Class CLASS, NSString *p0, NSString *p1) { TRACE(NSCalendarDate); return [CLASS dateWithString: p0 calendarFormat: p1]; }
id NSCalendarDate_dateByAddingYears_months_days_hours_minutes_seconds6(NSCalendarDate *THIS, int p0, int p1, int p2, int p3, int p4, int p5) { TRACE(NSCalendarDate); return [THIS dateByAddingYears: p0 months: p1 days: p2 hours: p3 minutes: p4 seconds: p5]; }
id NSCalendarDate_calendarFormat0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS calendarFormat]; }
id NSCalendarDate_initWithString_calendarFormat_locale3(NSCalendarDate *THIS, NSString *p0, NSString *p1, id p2) { TRACE(NSCalendarDate); return [THIS initWithString: p0 calendarFormat: p1 locale: p2]; }
id NSCalendarDate__calendarDate0(Class CLASS) { TRACE(NSCalendarDate); return [CLASS calendarDate]; }
id NSCalendarDate__dateWithString_calendarFormat_locale3(Class CLASS, NSString *p0, NSString *p1, id p2) { TRACE(NSCalendarDate); return [CLASS dateWithString: p0 calendarFormat: p1 locale: p2]; }
id NSCalendarDate_initWithString_calendarFormat2(NSCalendarDate *THIS, NSString *p0, NSString *p1) { TRACE(NSCalendarDate); return [THIS initWithString: p0 calendarFormat: p1]; }
id NSCalendarDate_description0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS description]; }
id NSCalendarDate_descriptionWithLocale1(NSCalendarDate *THIS, id p0) { TRACE(NSCalendarDate); return [THIS descriptionWithLocale: p0]; }
id NSCalendarDate_timeZone0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS timeZone]; }
void NSCalendarDate_setCalendarFormat1(NSCalendarDate *THIS, NSString *p0) { TRACE(NSCalendarDate); [THIS setCalendarFormat: p0]; }
int NSCalendarDate_dayOfCommonEra0(NSCalendarDate *THIS) { TRACE(NSCalendarDate); return [THIS dayOfCommonEra]; }
id NSCalendarDate_descriptionWithCalendarFormat1(NSCalendarDate *THIS, NSString *p0) { TRACE(NSCalendarDate); return [THIS descriptionWithCalendarFormat: p0]; }
id NSCalendarDate_descriptionWithCalendarFormat_locale2(NSCalendarDate *THIS, NSString *p0, id p1) { TRACE(NSCalendarDate); return [THIS descriptionWithCalendarFormat: p0 locale: p1]; }
