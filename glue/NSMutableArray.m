#import "Glue.h"

GLUE_VERBOSE(NSMutableArray)
void NSMutableArray_addObject1(NSMutableArray *THIS, id p0) { TRACE(NSMutableArray); [THIS addObject: p0]; }
void NSMutableArray_removeObjectAtIndex1(NSMutableArray *THIS, unsigned p0) { TRACE(NSMutableArray); [THIS removeObjectAtIndex: p0]; }
