#import "Glue.h"

GLUE_VERBOSE(NSMutableData)
