#import "Glue.h"

GLUE_VERBOSE(NSArray)
void NSArray_setValue_forKey2(NSArray *THIS, id p0, id p1) { TRACE(NSArray); [THIS setValue: p0 forKey: p1]; }
void NSArray_getObjects_range2(NSArray *THIS, id *p0, NSRange p1) { TRACE(NSArray); [THIS getObjects: p0 range: p1]; }
int NSArray_writeToFile_atomically2(NSArray *THIS, id p0, int p1) { TRACE(NSArray); return [THIS writeToFile: p0 atomically: p1] ? 1 : 0; }
unsigned NSArray_indexOfObjectIdenticalTo_inRange2(NSArray *THIS, id p0, NSRange p1) { TRACE(NSArray); return U32([THIS indexOfObjectIdenticalTo: p0 inRange: p1]); }
id NSArray__arrayWithObjects_count2(Class CLASS, id *p0, unsigned p1) { TRACE(NSArray); return [CLASS arrayWithObjects: p0 count: p1]; }
void NSArray_makeObjectsPerformSelector1(NSArray *THIS, SEL p0) { TRACE(NSArray); [THIS makeObjectsPerformSelector: p0]; }
id NSArray_descriptionWithLocale_indent2(NSArray *THIS, id p0, unsigned p1) { TRACE(NSArray); return [THIS descriptionWithLocale: p0 indent: p1]; }
id NSArray_initWithContentsOfURL1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS initWithContentsOfURL: p0]; }
void NSArray_removeObserver_fromObjectsAtIndexes_forKeyPath3(NSArray *THIS, id p0, id p1, id p2) { TRACE(NSArray); [THIS removeObserver: p0 fromObjectsAtIndexes: p1 forKeyPath: p2]; }
int NSArray_isEqualToArray1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS isEqualToArray: p0] ? 1 : 0; }
void NSArray_getObjects1(NSArray *THIS, id *p0) { TRACE(NSArray); [THIS getObjects: p0]; }
id NSArray__arrayWithArray1(Class CLASS, id p0) { TRACE(NSArray); return [CLASS arrayWithArray: p0]; }
unsigned NSArray_indexOfObject_inRange2(NSArray *THIS, id p0, NSRange p1) { TRACE(NSArray); return U32([THIS indexOfObject: p0 inRange: p1]); }
void NSArray_addObserver_toObjectsAtIndexes_forKeyPath_options_context5(NSArray *THIS, id p0, id p1, id p2, unsigned p3, void *p4) { TRACE(NSArray); [THIS addObserver: p0 toObjectsAtIndexes: p1 forKeyPath: p2 options: p3 context: p4]; }
id NSArray_subarrayWithRange1(NSArray *THIS, NSRange p0) { TRACE(NSArray); return [THIS subarrayWithRange: p0]; }
void NSArray_makeObjectsPerformSelector_withObject2(NSArray *THIS, SEL p0, id p1) { TRACE(NSArray); [THIS makeObjectsPerformSelector: p0 withObject: p1]; }
int NSArray_writeToURL_atomically2(NSArray *THIS, id p0, int p1) { TRACE(NSArray); return [THIS writeToURL: p0 atomically: p1] ? 1 : 0; }
id NSArray_initWithArray_copyItems2(NSArray *THIS, id p0, int p1) { TRACE(NSArray); return [THIS initWithArray: p0 copyItems: p1]; }
id NSArray_componentsJoinedByString1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS componentsJoinedByString: p0]; }
id NSArray_sortedArrayUsingDescriptors1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS sortedArrayUsingDescriptors: p0]; }
id NSArray_initWithCoder1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS initWithCoder: p0]; }
id NSArray_objectAtIndex1(NSArray *THIS, unsigned p0) { TRACE(NSArray); return [THIS objectAtIndex: p0]; }
id NSArray__array0(Class CLASS) { TRACE(NSArray); return [CLASS array]; }
unsigned NSArray_count0(NSArray *THIS) { TRACE(NSArray); return U32([THIS count]); }
id NSArray_description0(NSArray *THIS) { TRACE(NSArray); return [THIS description]; }
unsigned NSArray_indexOfObject1(NSArray *THIS, id p0) { TRACE(NSArray); return U32([THIS indexOfObject: p0]); }
id NSArray_arrayByAddingObjectsFromArray1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS arrayByAddingObjectsFromArray: p0]; }
id NSArray__arrayWithContentsOfFile1(Class CLASS, id p0) { TRACE(NSArray); return [CLASS arrayWithContentsOfFile: p0]; }
id NSArray_firstObjectCommonWithArray1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS firstObjectCommonWithArray: p0]; }
unsigned NSArray_indexOfObjectIdenticalTo1(NSArray *THIS, id p0) { TRACE(NSArray); return U32([THIS indexOfObjectIdenticalTo: p0]); }
id NSArray__arrayWithContentsOfURL1(Class CLASS, id p0) { TRACE(NSArray); return [CLASS arrayWithContentsOfURL: p0]; }
id NSArray_arrayByAddingObject1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS arrayByAddingObject: p0]; }
id NSArray__arrayWithObject1(Class CLASS, id p0) { TRACE(NSArray); return [CLASS arrayWithObject: p0]; }
id NSArray_reverseObjectEnumerator0(NSArray *THIS) { TRACE(NSArray); return [THIS reverseObjectEnumerator]; }
id NSArray_pathsMatchingExtensions1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS pathsMatchingExtensions: p0]; }
id NSArray_context_hint2(NSArray *THIS, void *p0, NSData *p1) { TRACE(NSArray); return [THIS sortedArrayUsingFunction: p0 context: 0 hint: p1]; }
id NSArray_context1(NSArray *THIS, void *p0) { TRACE(NSArray); return [THIS sortedArrayUsingFunction: p0 context: 0]; }
id NSArray_lastObject0(NSArray *THIS) { TRACE(NSArray); return [THIS lastObject]; }
id NSArray_descriptionWithLocale1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS descriptionWithLocale: p0]; }
id NSArray_initWithObjects_count2(NSArray *THIS, id *p0, unsigned p1) { TRACE(NSArray); return [THIS initWithObjects: p0 count: p1]; }
id NSArray_valueForKey1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS valueForKey: p0]; }
int NSArray_containsObject1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS containsObject: p0] ? 1 : 0; }
id NSArray_sortedArrayUsingSelector1(NSArray *THIS, SEL p0) { TRACE(NSArray); return [THIS sortedArrayUsingSelector: p0]; }
id NSArray_sortedArrayHint0(NSArray *THIS) { TRACE(NSArray); return [THIS sortedArrayHint]; }
id NSArray_initWithArray1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS initWithArray: p0]; }
id NSArray_objectEnumerator0(NSArray *THIS) { TRACE(NSArray); return [THIS objectEnumerator]; }
id NSArray_initWithContentsOfFile1(NSArray *THIS, id p0) { TRACE(NSArray); return [THIS initWithContentsOfFile: p0]; }
