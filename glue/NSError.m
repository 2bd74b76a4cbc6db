#import "Glue.h"

GLUE_VERBOSE(NSError)
