#import "Glue.h"

GLUE_VERBOSE(NSSimpleCString)
