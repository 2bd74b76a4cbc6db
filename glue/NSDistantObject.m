#import "Glue.h"

GLUE_VERBOSE(NSDistantObject)
