#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSNameSpecifier)
id NSNameSpecifier_name0(NSNameSpecifier *THIS) { TRACE(NSNameSpecifier); return [THIS name]; }
id NSNameSpecifier_initWithContainerClassDescription_containerSpecifier_key_name4(NSNameSpecifier *THIS, id p0, id p1, id p2, id p3) { TRACE(NSNameSpecifier); return [THIS initWithContainerClassDescription: p0 containerSpecifier: p1 key: p2 name: p3]; }
void NSNameSpecifier_setName1(NSNameSpecifier *THIS, id p0) { TRACE(NSNameSpecifier); [THIS setName: p0]; }
