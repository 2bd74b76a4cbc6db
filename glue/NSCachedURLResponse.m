#import "Glue.h"

GLUE_VERBOSE(NSCachedURLResponse)
