#import "Glue.h"

GLUE_VERBOSE(NSBundle)
