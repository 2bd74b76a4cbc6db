#import "Glue.h"

GLUE_VERBOSE(NSValue)
const char *NSValue_objCType0(NSValue *THIS) { TRACE(NSValue); return [THIS objCType]; }
id NSValue__valueWithRange1(Class CLASS, NSRange p0) { TRACE(NSValue); return [CLASS valueWithRange: p0]; }
int NSValue_isEqualToValue1(NSValue *THIS, NSValue *p0) { TRACE(NSValue); return [THIS isEqualToValue: p0] ? 1 : 0; }
id NSValue__value_withObjCType2(Class CLASS, const void *p0, const char *p1) { TRACE(NSValue); return [CLASS value: p0 withObjCType: p1]; }
id NSValue__valueWithPoint1(Class CLASS, NSPoint p0) { TRACE(NSValue); return [CLASS valueWithPoint: p0]; }
id NSValue__valueWithRect1(Class CLASS, NSRect p0) { TRACE(NSValue); return [CLASS valueWithRect: p0]; }
id NSValue_nonretainedObjectValue0(NSValue *THIS) { TRACE(NSValue); return [THIS nonretainedObjectValue]; }
void NSValue_getValue1(NSValue *THIS, void *p0) { TRACE(NSValue); [THIS getValue: p0]; }
NSPoint NSValue_pointValue0(NSValue *THIS) { TRACE(NSValue); return [THIS pointValue]; }
id NSValue__valueWithPointer1(Class CLASS, const void *p0) { TRACE(NSValue); return [CLASS valueWithPointer: p0]; }
NSRange NSValue_rangeValue0(NSValue *THIS) { TRACE(NSValue); return [THIS rangeValue]; }
NSRect NSValue_rectValue0(NSValue *THIS) { TRACE(NSValue); return [THIS rectValue]; }
NSSize NSValue_sizeValue0(NSValue *THIS) { TRACE(NSValue); return [THIS sizeValue]; }
id NSValue_initWithCoder1(NSValue *THIS, NSCoder *p0) { TRACE(NSValue); return [THIS initWithCoder: p0]; }
id NSValue__valueWithBytes_objCType2(Class CLASS, const void *p0, const char *p1) { TRACE(NSValue); return [CLASS valueWithBytes: p0 objCType: p1]; }
id NSValue__valueWithSize1(Class CLASS, NSSize p0) { TRACE(NSValue); return [CLASS valueWithSize: p0]; }
id NSValue_initWithBytes_objCType2(NSValue *THIS, const void *p0, const char *p1) { TRACE(NSValue); return [THIS initWithBytes: p0 objCType: p1]; }
id NSValue__valueWithNonretainedObject1(Class CLASS, id p0) { TRACE(NSValue); return [CLASS valueWithNonretainedObject: p0]; }
void *NSValue_pointerValue0(NSValue *THIS) { TRACE(NSValue); return [THIS pointerValue]; }
