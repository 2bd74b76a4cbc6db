#import "Glue.h"

GLUE_VERBOSE(NSKeyedUnarchiver)
Class NSKeyedUnarchiver_classForClassName1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS classForClassName: p0]; }
double NSKeyedUnarchiver_decodeDoubleForKey1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS decodeDoubleForKey: p0]; }
id NSKeyedUnarchiver_delegate0(NSKeyedUnarchiver *THIS) { TRACE(NSKeyedUnarchiver); return [THIS delegate]; }
void NSKeyedUnarchiver_setClass_forClassName2(NSKeyedUnarchiver *THIS, Class p0, id p1) { TRACE(NSKeyedUnarchiver); [THIS setClass: p0 forClassName: p1]; }
void NSKeyedUnarchiver__setClass_forClassName2(Class CLASS, Class p0, id p1) { TRACE(NSKeyedUnarchiver); [CLASS setClass: p0 forClassName: p1]; }
id NSKeyedUnarchiver_decodeObjectForKey1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS decodeObjectForKey: p0]; }
long long NSKeyedUnarchiver_decodeInt64ForKey1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS decodeInt64ForKey: p0]; }
int NSKeyedUnarchiver_decodeBoolForKey1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS decodeBoolForKey: p0] ? 1 : 0; }
void NSKeyedUnarchiver_finishDecoding0(NSKeyedUnarchiver *THIS) { TRACE(NSKeyedUnarchiver); [THIS finishDecoding]; }
int NSKeyedUnarchiver_decodeInt32ForKey1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS decodeInt32ForKey: p0]; }
Class NSKeyedUnarchiver__classForClassName1(Class CLASS, id p0) { TRACE(NSKeyedUnarchiver); return [CLASS classForClassName: p0]; }
id NSKeyedUnarchiver__unarchiveObjectWithData1(Class CLASS, NSData *p0) { TRACE(NSKeyedUnarchiver); return [CLASS unarchiveObjectWithData: p0]; }
id NSKeyedUnarchiver_initForReadingWithData1(NSKeyedUnarchiver *THIS, NSData *p0) { TRACE(NSKeyedUnarchiver); return [THIS initForReadingWithData: p0]; }
id NSKeyedUnarchiver__unarchiveObjectWithFile1(Class CLASS, id p0) { TRACE(NSKeyedUnarchiver); return [CLASS unarchiveObjectWithFile: p0]; }
const void *NSKeyedUnarchiver_decodeBytesForKey_returnedLength2(NSKeyedUnarchiver *THIS, id p0, unsigned *p1) { TRACE(NSKeyedUnarchiver); NSUInteger n = 0; const void *b = [THIS decodeBytesForKey: p0 returnedLength: &n]; *p1 = U32(n); return b; }
int NSKeyedUnarchiver_decodeIntForKey1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS decodeIntForKey: p0]; }
int NSKeyedUnarchiver_containsValueForKey1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS containsValueForKey: p0] ? 1 : 0; }
float NSKeyedUnarchiver_decodeFloatForKey1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); return [THIS decodeFloatForKey: p0]; }
void NSKeyedUnarchiver_setDelegate1(NSKeyedUnarchiver *THIS, id p0) { TRACE(NSKeyedUnarchiver); [THIS setDelegate: p0]; }
