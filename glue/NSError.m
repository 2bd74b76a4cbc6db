#import "Glue.h"

GLUE_VERBOSE(NSError)
id NSError_domain0(NSError *THIS) { TRACE(NSError); return [THIS domain]; }
int NSError_code0(NSError *THIS) { TRACE(NSError); return (int)[THIS code]; }
