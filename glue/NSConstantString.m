#import "Glue.h"

GLUE_VERBOSE(NSConstantString)
