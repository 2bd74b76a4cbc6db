#import "Glue.h"

GLUE_VERBOSE(NSAppleEventDescriptor)
