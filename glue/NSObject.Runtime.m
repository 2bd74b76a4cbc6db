#import "Glue.h"

extern int NSObject_verbose;
id NSObject_methodSignatureForSelector1(id THIS, SEL p0) { TRACE(NSObject); return [THIS methodSignatureForSelector: p0]; }
