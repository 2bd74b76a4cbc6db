#import "Glue.h"

GLUE_VERBOSE(NSAssertionHandler)
id NSAssertionHandler__currentHandler0(Class CLASS) { TRACE(NSAssertionHandler); return [CLASS currentHandler]; }
