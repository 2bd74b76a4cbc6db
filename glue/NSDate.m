#import "Glue.h"

GLUE_VERBOSE(NSDate)
id NSDate__dateWithTimeIntervalSinceNow1(Class CLASS, double p0) { TRACE(NSDate); return [CLASS dateWithTimeIntervalSinceNow: p0]; }
double NSDate_timeIntervalSinceReferenceDate0(NSDate *THIS) { TRACE(NSDate); return [THIS timeIntervalSinceReferenceDate]; }
id NSDate_initWithCoder1(NSDate *THIS, NSCoder *p0) { TRACE(NSDate); return [THIS initWithCoder: p0]; }
id NSDate_initWithTimeIntervalSinceReferenceDate1(NSDate *THIS, double p0) { TRACE(NSDate); return [THIS initWithTimeIntervalSinceReferenceDate: p0]; }
id NSDate_initWithTimeInterval_sinceDate2(NSDate *THIS, double p0, NSDate *p1) { TRACE(NSDate); return [THIS initWithTimeInterval: p0 sinceDate: p1]; }
