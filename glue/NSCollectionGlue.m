#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSSet)
GLUE_VERBOSE(NSMutableSet)
GLUE_VERBOSE(NSCountedSet)
GLUE_VERBOSE(NSCreateCommand)
int NSSet_containsObject1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS containsObject: p0] ? 1 : 0; }
int NSSet_isSubsetOfSet1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS isSubsetOfSet: p0] ? 1 : 0; }
void NSSet_makeObjectsPerformSelector_withObject2(NSSet *THIS, SEL p0, id p1) { TRACE(NSSet); [THIS makeObjectsPerformSelector: p0 withObject: p1]; }
id NSSet_anyObject0(NSSet *THIS) { TRACE(NSSet); return [THIS anyObject]; }
id NSSet__setWithArray1(Class CLASS, id p0) { TRACE(NSSet); return [CLASS setWithArray: p0]; }
id NSSet_initWithCoder1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS initWithCoder: p0]; }
id NSSet_member1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS member: p0]; }
id NSSet_initWithObjects_count2(NSSet *THIS, id *p0, unsigned p1) { TRACE(NSSet); return [THIS initWithObjects: p0 count: p1]; }
id NSSet__setWithObject1(Class CLASS, id p0) { TRACE(NSSet); return [CLASS setWithObject: p0]; }
id NSSet_initWithArray1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS initWithArray: p0]; }
unsigned NSSet_count0(NSSet *THIS) { TRACE(NSSet); return U32([THIS count]); }
id NSSet__setWithSet1(Class CLASS, id p0) { TRACE(NSSet); return [CLASS setWithSet: p0]; }
id NSSet__set0(Class CLASS) { TRACE(NSSet); return [CLASS set]; }
void NSSet_makeObjectsPerformSelector1(NSSet *THIS, SEL p0) { TRACE(NSSet); [THIS makeObjectsPerformSelector: p0]; }
int NSSet_isEqualToSet1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS isEqualToSet: p0] ? 1 : 0; }
int NSSet_intersectsSet1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS intersectsSet: p0] ? 1 : 0; }
id NSSet_description0(NSSet *THIS) { TRACE(NSSet); return [THIS description]; }
id NSSet_initWithSet_copyItems2(NSSet *THIS, id p0, int p1) { TRACE(NSSet); return [THIS initWithSet: p0 copyItems: p1]; }
id NSSet_descriptionWithLocale1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS descriptionWithLocale: p0]; }
id NSSet__setWithObjects_count2(Class CLASS, id *p0, unsigned p1) { TRACE(NSSet); return [CLASS setWithObjects: p0 count: p1]; }
id NSSet_initWithSet1(NSSet *THIS, id p0) { TRACE(NSSet); return [THIS initWithSet: p0]; }
id NSSet_objectEnumerator0(NSSet *THIS) { TRACE(NSSet); return [THIS objectEnumerator]; }
id NSSet_allObjects0(NSSet *THIS) { TRACE(NSSet); return [THIS allObjects]; }
id NSMutableSet__setWithCapacity1(Class CLASS, unsigned p0) { TRACE(NSMutableSet); return [CLASS setWithCapacity: p0]; }
void NSMutableSet_addObject1(NSMutableSet *THIS, id p0) { TRACE(NSMutableSet); [THIS addObject: p0]; }
id NSMutableSet_initWithCapacity1(NSMutableSet *THIS, unsigned p0) { TRACE(NSMutableSet); return [THIS initWithCapacity: p0]; }
void NSMutableSet_removeAllObjects0(NSMutableSet *THIS) { TRACE(NSMutableSet); [THIS removeAllObjects]; }
void NSMutableSet_addObjectsFromArray1(NSMutableSet *THIS, id p0) { TRACE(NSMutableSet); [THIS addObjectsFromArray: p0]; }
void NSMutableSet_removeObject1(NSMutableSet *THIS, id p0) { TRACE(NSMutableSet); [THIS removeObject: p0]; }
void NSMutableSet_setSet1(NSMutableSet *THIS, id p0) { TRACE(NSMutableSet); [THIS setSet: p0]; }
void NSMutableSet_minusSet1(NSMutableSet *THIS, id p0) { TRACE(NSMutableSet); [THIS minusSet: p0]; }
void NSMutableSet_intersectSet1(NSMutableSet *THIS, id p0) { TRACE(NSMutableSet); [THIS intersectSet: p0]; }
void NSMutableSet_unionSet1(NSMutableSet *THIS, id p0) { TRACE(NSMutableSet); [THIS unionSet: p0]; }
id NSCountedSet_objectEnumerator0(NSCountedSet *THIS) { TRACE(NSCountedSet); return [THIS objectEnumerator]; }
void NSCountedSet_addObject1(NSCountedSet *THIS, id p0) { TRACE(NSCountedSet); [THIS addObject: p0]; }
void NSCountedSet_removeObject1(NSCountedSet *THIS, id p0) { TRACE(NSCountedSet); [THIS removeObject: p0]; }
id NSCountedSet_initWithCapacity1(NSCountedSet *THIS, unsigned p0) { TRACE(NSCountedSet); return [THIS initWithCapacity: p0]; }
id NSCountedSet_initWithSet1(NSCountedSet *THIS, id p0) { TRACE(NSCountedSet); return [THIS initWithSet: p0]; }
id NSCountedSet_initWithArray1(NSCountedSet *THIS, id p0) { TRACE(NSCountedSet); return [THIS initWithArray: p0]; }
unsigned NSCountedSet_countForObject1(NSCountedSet *THIS, id p0) { TRACE(NSCountedSet); return U32([THIS countForObject: p0]); }
id NSCreateCommand_resolvedKeyDictionary0(id THIS) { TRACE(NSCreateCommand); return [THIS resolvedKeyDictionary]; }
id NSCreateCommand_createClassDescription0(id THIS) { TRACE(NSCreateCommand); return [THIS createClassDescription]; }
