#import "Glue.h"

GLUE_VERBOSE(NSTimeZone)
id NSTimeZone__timeZoneWithName1(Class CLASS, NSString *p0) { TRACE(NSTimeZone); return [CLASS timeZoneWithName: p0]; }
id NSTimeZone_name0(NSTimeZone *THIS) { TRACE(NSTimeZone); return [THIS name]; }
