#import "Glue.h"

GLUE_VERBOSE(NSNumber)
id NSNumber__numberWithInt1(Class CLASS, int p0) { TRACE(NSNumber); return [CLASS numberWithInt: p0]; }
id NSNumber__numberWithDouble1(Class CLASS, double p0) { TRACE(NSNumber); return [CLASS numberWithDouble: p0]; }
id NSNumber__numberWithBool1(Class CLASS, int p0) { TRACE(NSNumber); return [CLASS numberWithBool: p0]; }
int NSNumber_intValue0(NSNumber *THIS) { TRACE(NSNumber); return [THIS intValue]; }
long long NSNumber_longLongValue0(NSNumber *THIS) { TRACE(NSNumber); return [THIS longLongValue]; }
double NSNumber_doubleValue0(NSNumber *THIS) { TRACE(NSNumber); return [THIS doubleValue]; }
int NSNumber_boolValue0(NSNumber *THIS) { TRACE(NSNumber); return [THIS boolValue] ? 1 : 0; }
id NSNumber_initWithFloat1(NSNumber *THIS, float p0) { TRACE(NSNumber); return [THIS initWithFloat: p0]; }
id NSNumber_initWithChar1(NSNumber *THIS, signed char p0) { TRACE(NSNumber); return [THIS initWithChar: p0]; }
id NSNumber_initWithShort1(NSNumber *THIS, short p0) { TRACE(NSNumber); return [THIS initWithShort: p0]; }
id NSNumber_initWithLong1(NSNumber *THIS, int p0) { TRACE(NSNumber); return [THIS initWithLong: p0]; }
id NSNumber_initWithDouble1(NSNumber *THIS, double p0) { TRACE(NSNumber); return [THIS initWithDouble: p0]; }
id NSNumber_initWithUnsignedLongLong1(NSNumber *THIS, unsigned long long p0) { TRACE(NSNumber); return [THIS initWithUnsignedLongLong: p0]; }
id NSNumber_initWithUnsignedLong1(NSNumber *THIS, unsigned p0) { TRACE(NSNumber); return [THIS initWithUnsignedLong: p0]; }
id NSNumber_initWithUnsignedShort1(NSNumber *THIS, unsigned short p0) { TRACE(NSNumber); return [THIS initWithUnsignedShort: p0]; }
id NSNumber_initWithBool1(NSNumber *THIS, int p0) { TRACE(NSNumber); return [THIS initWithBool: p0]; }
id NSNumber_initWithLongLong1(NSNumber *THIS, long long p0) { TRACE(NSNumber); return [THIS initWithLongLong: p0]; }
id NSNumber_initWithUnsignedChar1(NSNumber *THIS, unsigned char p0) { TRACE(NSNumber); return [THIS initWithUnsignedChar: p0]; }
