#import "Glue.h"

GLUE_VERBOSE(NSNotificationCenter)
