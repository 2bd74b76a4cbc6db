#import "Glue.h"

GLUE_VERBOSE(NSInvocation)
