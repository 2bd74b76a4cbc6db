#import "Glue.h"

/* Lengths cross as 32-bit values; zones are no objects: the default zone crosses as nil. The NX
   object calls (NeXT's pre-NSObject objects, absent in GNUstep) code the object as any other. */
GLUE_VERBOSE(NSCoder)
void NSCoder_encodePoint_forKey2(NSCoder *THIS, NSPoint p0, id p1) { TRACE(NSCoder); [THIS encodePoint: p0 forKey: p1]; }
void NSCoder_encodeFloat_forKey2(NSCoder *THIS, float p0, id p1) { TRACE(NSCoder); [THIS encodeFloat: p0 forKey: p1]; }
float NSCoder_decodeFloatForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeFloatForKey: p0]; }
void NSCoder_decodeValueOfObjCType_at2(NSCoder *THIS, const char *p0, void *p1) { TRACE(NSCoder); [THIS decodeValueOfObjCType: p0 at: p1]; }
void NSCoder_decodeArrayOfObjCType_count_at3(NSCoder *THIS, const char *p0, unsigned p1, void *p2) { TRACE(NSCoder); [THIS decodeArrayOfObjCType: p0 count: p1 at: p2]; }
void NSCoder_encodeRect1(NSCoder *THIS, NSRect p0) { TRACE(NSCoder); [THIS encodeRect: p0]; }
void NSCoder_encodeInt_forKey2(NSCoder *THIS, int p0, id p1) { TRACE(NSCoder); [THIS encodeInt: p0 forKey: p1]; }
void NSCoder_encodeBycopyObject1(NSCoder *THIS, id p0) { TRACE(NSCoder); [THIS encodeBycopyObject: p0]; }
NSPoint NSCoder_decodePointForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodePointForKey: p0]; }
unsigned NSCoder_systemVersion0(NSCoder *THIS) { TRACE(NSCoder); return [THIS systemVersion]; }
id NSCoder_decodeObject0(NSCoder *THIS) { TRACE(NSCoder); return [THIS decodeObject]; }
void *NSCoder_objectZone0(NSCoder *THIS) { TRACE(NSCoder); NSZone *z = [THIS objectZone]; return z == NSDefaultMallocZone() ? 0 : z; }
void NSCoder_encodeConditionalObject1(NSCoder *THIS, id p0) { TRACE(NSCoder); [THIS encodeConditionalObject: p0]; }
double NSCoder_decodeDoubleForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeDoubleForKey: p0]; }
void NSCoder_encodeArrayOfObjCType_count_at3(NSCoder *THIS, const char *p0, unsigned p1, const void *p2) { TRACE(NSCoder); [THIS encodeArrayOfObjCType: p0 count: p1 at: p2]; }
void NSCoder_encodeSize_forKey2(NSCoder *THIS, NSSize p0, id p1) { TRACE(NSCoder); [THIS encodeSize: p0 forKey: p1]; }
id NSCoder_decodeNXObject0(NSCoder *THIS) { TRACE(NSCoder); return [THIS decodeObject]; }
NSRect NSCoder_decodeRectForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeRectForKey: p0]; }
NSSize NSCoder_decodeSize0(NSCoder *THIS) { TRACE(NSCoder); return [THIS decodeSize]; }
int NSCoder_decodeInt32ForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeInt32ForKey: p0]; }
NSRect NSCoder_decodeRect0(NSCoder *THIS) { TRACE(NSCoder); return [THIS decodeRect]; }
void NSCoder_encodeDouble_forKey2(NSCoder *THIS, double p0, id p1) { TRACE(NSCoder); [THIS encodeDouble: p0 forKey: p1]; }
unsigned NSCoder_versionForClassName1(NSCoder *THIS, id p0) { TRACE(NSCoder); return U32([THIS versionForClassName: p0]); }
void NSCoder_encodeBytes_length_forKey3(NSCoder *THIS, const uint8_t *p0, unsigned p1, id p2) { TRACE(NSCoder); [THIS encodeBytes: p0 length: p1 forKey: p2]; }
void NSCoder_encodeRect_forKey2(NSCoder *THIS, NSRect p0, id p1) { TRACE(NSCoder); [THIS encodeRect: p0 forKey: p1]; }
void NSCoder_encodeByrefObject1(NSCoder *THIS, id p0) { TRACE(NSCoder); [THIS encodeByrefObject: p0]; }
void NSCoder_encodePoint1(NSCoder *THIS, NSPoint p0) { TRACE(NSCoder); [THIS encodePoint: p0]; }
void NSCoder_encodeDataObject1(NSCoder *THIS, NSData *p0) { TRACE(NSCoder); [THIS encodeDataObject: p0]; }
id NSCoder_decodeObjectForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeObjectForKey: p0]; }
void NSCoder_encodeSize1(NSCoder *THIS, NSSize p0) { TRACE(NSCoder); [THIS encodeSize: p0]; }
void NSCoder_encodeObject_forKey2(NSCoder *THIS, id p0, id p1) { TRACE(NSCoder); [THIS encodeObject: p0 forKey: p1]; }
void *NSCoder_decodeBytesWithReturnedLength1(NSCoder *THIS, unsigned *p0) { TRACE(NSCoder); NSUInteger n = 0; void *b = [THIS decodeBytesWithReturnedLength: &n]; *p0 = U32(n); return b; }
long long NSCoder_decodeInt64ForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeInt64ForKey: p0]; }
void NSCoder_encodeConditionalObject_forKey2(NSCoder *THIS, id p0, id p1) { TRACE(NSCoder); [THIS encodeConditionalObject: p0 forKey: p1]; }
NSSize NSCoder_decodeSizeForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeSizeForKey: p0]; }
void NSCoder_encodeInt32_forKey2(NSCoder *THIS, int p0, id p1) { TRACE(NSCoder); [THIS encodeInt32: p0 forKey: p1]; }
void NSCoder_encodeInt64_forKey2(NSCoder *THIS, long long p0, id p1) { TRACE(NSCoder); [THIS encodeInt64: p0 forKey: p1]; }
int NSCoder_containsValueForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS containsValueForKey: p0] ? 1 : 0; }
int NSCoder_decodeBoolForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeBoolForKey: p0] ? 1 : 0; }
int NSCoder_decodeIntForKey1(NSCoder *THIS, id p0) { TRACE(NSCoder); return [THIS decodeIntForKey: p0]; }
void NSCoder_encodeValueOfObjCType_at2(NSCoder *THIS, const char *p0, const void *p1) { TRACE(NSCoder); [THIS encodeValueOfObjCType: p0 at: p1]; }
int NSCoder_allowsKeyedCoding0(NSCoder *THIS) { TRACE(NSCoder); return [THIS allowsKeyedCoding] ? 1 : 0; }
id NSCoder_decodePropertyList0(NSCoder *THIS) { TRACE(NSCoder); return [THIS decodePropertyList]; }
id NSCoder_decodeDataObject0(NSCoder *THIS) { TRACE(NSCoder); return [THIS decodeDataObject]; }
void NSCoder_encodeBytes_length2(NSCoder *THIS, void *p0, unsigned p1) { TRACE(NSCoder); [THIS encodeBytes: p0 length: p1]; }
void NSCoder_encodeBool_forKey2(NSCoder *THIS, int p0, id p1) { TRACE(NSCoder); [THIS encodeBool: p0 forKey: p1]; }
void NSCoder_encodePropertyList1(NSCoder *THIS, id p0) { TRACE(NSCoder); [THIS encodePropertyList: p0]; }
const void *NSCoder_decodeBytesForKey_returnedLength2(NSCoder *THIS, id p0, unsigned *p1) { TRACE(NSCoder); NSUInteger n = 0; const void *b = [THIS decodeBytesForKey: p0 returnedLength: &n]; *p1 = U32(n); return b; }
NSPoint NSCoder_decodePoint0(NSCoder *THIS) { TRACE(NSCoder); return [THIS decodePoint]; }
void NSCoder_encodeObject1(NSCoder *THIS, id p0) { TRACE(NSCoder); [THIS encodeObject: p0]; }
void NSCoder_encodeRootObject1(NSCoder *THIS, id p0) { TRACE(NSCoder); [THIS encodeRootObject: p0]; }
void NSCoder_setObjectZone1(NSCoder *THIS, NSZone *p0) { TRACE(NSCoder); [THIS setObjectZone: p0 ? p0 : NSDefaultMallocZone()]; }
void NSCoder_encodeNXObject1(NSCoder *THIS, id p0) { TRACE(NSCoder); [THIS encodeObject: p0]; }
