#import "Glue.h"

GLUE_VERBOSE(NSDictionary)
id NSDictionary__dictionaryWithObjects_forKeys2(Class CLASS, NSArray *p0, NSArray *p1) { TRACE(NSDictionary); return [CLASS dictionaryWithObjects: p0 forKeys: p1]; }
id NSDictionary__dictionaryWithObject_forKey2(Class CLASS, id p0, id p1) { TRACE(NSDictionary); return [CLASS dictionaryWithObject: p0 forKey: p1]; }
id NSDictionary_objectForKey1(NSDictionary *THIS, id p0) { TRACE(NSDictionary); return [THIS objectForKey: p0]; }
unsigned NSDictionary_count0(NSDictionary *THIS) { TRACE(NSDictionary); return U32([THIS count]); }
int NSDictionary_isEqualToDictionary1(NSDictionary *THIS, NSDictionary *p0) { TRACE(NSDictionary); return [THIS isEqualToDictionary: p0] ? 1 : 0; }
