#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSGetCommand)
