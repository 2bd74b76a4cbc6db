#import "Glue.h"

GLUE_VERBOSE(NSFormatter)
id NSFormatter_initWithCoder1(NSFormatter *THIS, NSCoder *p0) { TRACE(NSFormatter); return [THIS initWithCoder: p0]; }
