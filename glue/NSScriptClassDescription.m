#import "Glue.h"

GLUE_VERBOSE(NSScriptClassDescription)
