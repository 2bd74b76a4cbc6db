#import "Glue.h"

GLUE_VERBOSE(NSObject)
id NSObject__alloc0(Class CLASS) { TRACE(NSObject); return [CLASS alloc]; }
id NSObject_init0(id THIS) { TRACE(NSObject); return [THIS init]; }
id NSObject_retain0(id THIS) { TRACE(NSObject); return [THIS retain]; }
void NSObject_release0(id THIS) { TRACE(NSObject); [THIS release]; }
Class NSObject_class0(id THIS) { TRACE(NSObject); return object_getClass(THIS); }
int NSObject_isKindOfClass1(id THIS, Class p0) { TRACE(NSObject); return [THIS isKindOfClass: p0] ? 1 : 0; }
