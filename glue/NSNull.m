#import "Glue.h"

GLUE_VERBOSE(NSNull)
id NSNull__null0(Class CLASS) { TRACE(NSNull); return [CLASS null]; }
id NSNull_initWithCoder1(NSNull *THIS, NSCoder *p0) { TRACE(NSNull); return [THIS initWithCoder: p0]; }
