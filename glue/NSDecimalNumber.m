#import "Glue.h"

GLUE_VERBOSE(NSDecimalNumber)
id NSDecimalNumber__decimalNumberWithString1(Class CLASS, NSString *p0) { TRACE(NSDecimalNumber); return [CLASS decimalNumberWithString: p0]; }
const char *NSDecimalNumber_objCType0(NSDecimalNumber *THIS) { TRACE(NSDecimalNumber); return [THIS objCType]; }
id NSDecimalNumber_initWithString_locale2(NSDecimalNumber *THIS, NSString *p0, id p1) { TRACE(NSDecimalNumber); return [THIS initWithString: p0 locale: p1]; }
id NSDecimalNumber_decimalNumberByMultiplyingByPowerOf101(NSDecimalNumber *THIS, short p0) { TRACE(NSDecimalNumber); return [THIS decimalNumberByMultiplyingByPowerOf10: p0]; }
id NSDecimalNumber_decimalNumberBySubtracting1(NSDecimalNumber *THIS, NSDecimalNumber *p0) { TRACE(NSDecimalNumber); return [THIS decimalNumberBySubtracting: p0]; }
id NSDecimalNumber__decimalNumberWithDecimal1(Class CLASS, NSDecimal p0) { TRACE(NSDecimalNumber); return [CLASS decimalNumberWithDecimal: p0]; }
NSDecimal NSDecimalNumber_decimalValue0(NSDecimalNumber *THIS) { TRACE(NSDecimalNumber); return [THIS decimalValue]; }
id NSDecimalNumber__decimalNumberWithString_locale2(Class CLASS, NSString *p0, id p1) { TRACE(NSDecimalNumber); return [CLASS decimalNumberWithString: p0 locale: p1]; }
id NSDecimalNumber_decimalNumberByMultiplyingBy1(NSDecimalNumber *THIS, NSDecimalNumber *p0) { TRACE(NSDecimalNumber); return [THIS decimalNumberByMultiplyingBy: p0]; }
id NSDecimalNumber_initWithString1(NSDecimalNumber *THIS, NSString *p0) { TRACE(NSDecimalNumber); return [THIS initWithString: p0]; }
id NSDecimalNumber__notANumber0(Class CLASS) { TRACE(NSDecimalNumber); return [CLASS notANumber]; }
id NSDecimalNumber_decimalNumberByRaisingToPower1(NSDecimalNumber *THIS, unsigned p0) { TRACE(NSDecimalNumber); return [THIS decimalNumberByRaisingToPower: p0]; }
id NSDecimalNumber__maximumDecimalNumber0(Class CLASS) { TRACE(NSDecimalNumber); return [CLASS maximumDecimalNumber]; }
id NSDecimalNumber__minimumDecimalNumber0(Class CLASS) { TRACE(NSDecimalNumber); return [CLASS minimumDecimalNumber]; }
id NSDecimalNumber_initWithDecimal1(NSDecimalNumber *THIS, NSDecimal p0) { TRACE(NSDecimalNumber); return [THIS initWithDecimal: p0]; }
double NSDecimalNumber_doubleValue0(NSDecimalNumber *THIS) { TRACE(NSDecimalNumber); return [THIS doubleValue]; }
id NSDecimalNumber_decimalNumberByDividingBy1(NSDecimalNumber *THIS, NSDecimalNumber *p0) { TRACE(NSDecimalNumber); return [THIS decimalNumberByDividingBy: p0]; }
id NSDecimalNumber_initWithMantissa_exponent_isNegative3(NSDecimalNumber *THIS, unsigned long long p0, short p1, int p2) { TRACE(NSDecimalNumber); return [THIS initWithMantissa: p0 exponent: p1 isNegative: p2]; }
id NSDecimalNumber_decimalNumberByAdding1(NSDecimalNumber *THIS, NSDecimalNumber *p0) { TRACE(NSDecimalNumber); return [THIS decimalNumberByAdding: p0]; }
id NSDecimalNumber__decimalNumberWithMantissa_exponent_isNegative3(Class CLASS, unsigned long long p0, short p1, int p2) { TRACE(NSDecimalNumber); return [CLASS decimalNumberWithMantissa: p0 exponent: p1 isNegative: p2]; }
id NSDecimalNumber__zero0(Class CLASS) { TRACE(NSDecimalNumber); return [CLASS zero]; }
id NSDecimalNumber__one0(Class CLASS) { TRACE(NSDecimalNumber); return [CLASS one]; }
id NSDecimalNumber_descriptionWithLocale1(NSDecimalNumber *THIS, id p0) { TRACE(NSDecimalNumber); return [THIS descriptionWithLocale: p0]; }
int NSDecimalNumber_compare1(NSDecimalNumber *THIS, NSNumber *p0) { TRACE(NSDecimalNumber); return [THIS compare: p0]; }
