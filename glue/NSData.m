#import "Glue.h"

GLUE_VERBOSE(NSData)
id NSData__dataWithBytes_length2(Class CLASS, const void *p0, unsigned p1) { TRACE(NSData); return [CLASS dataWithBytes: p0 length: p1]; }
unsigned NSData_length0(NSData *THIS) { TRACE(NSData); return U32([THIS length]); }
void NSData_getBytes_length2(NSData *THIS, void *p0, unsigned p1) { TRACE(NSData); [THIS getBytes: p0 length: p1]; }
int NSData_isEqualToData1(NSData *THIS, NSData *p0) { TRACE(NSData); return [THIS isEqualToData: p0] ? 1 : 0; }
