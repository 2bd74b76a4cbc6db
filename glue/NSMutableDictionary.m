#import "Glue.h"

GLUE_VERBOSE(NSMutableDictionary)
void NSMutableDictionary_setObject_forKey2(NSMutableDictionary *THIS, id p0, id p1) { TRACE(NSMutableDictionary); [THIS setObject: p0 forKey: p1]; }
