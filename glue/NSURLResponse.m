#import "Glue.h"

GLUE_VERBOSE(NSURLResponse)
