#import "Glue.h"

GLUE_VERBOSE(NSMutableArray)
void NSMutableArray_addObject1(NSMutableArray *THIS, id p0) { TRACE(NSMutableArray); [THIS addObject: p0]; }
