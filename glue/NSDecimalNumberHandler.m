#import "Glue.h"

GLUE_VERBOSE(NSDecimalNumberHandler)
short NSDecimalNumberHandler_scale0(NSDecimalNumberHandler *THIS) { TRACE(NSDecimalNumberHandler); return [THIS scale]; }
id NSDecimalNumberHandler_initWithCoder1(NSDecimalNumberHandler *THIS, NSCoder *p0) { TRACE(NSDecimalNumberHandler); return [THIS initWithCoder: p0]; }
id NSDecimalNumberHandler__decimalNumberHandlerWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero6(Class CLASS, unsigned p0, short p1, int p2, int p3, int p4, int p5) { TRACE(NSDecimalNumberHandler); return [CLASS decimalNumberHandlerWithRoundingMode: p0 scale: p1 raiseOnExactness: p2 raiseOnOverflow: p3 raiseOnUnderflow: p4 raiseOnDivideByZero: p5]; }
id NSDecimalNumberHandler_initWithRoundingMode_scale_raiseOnExactness_raiseOnOverflow_raiseOnUnderflow_raiseOnDivideByZero6(NSDecimalNumberHandler *THIS, unsigned p0, short p1, int p2, int p3, int p4, int p5) { TRACE(NSDecimalNumberHandler); return [THIS initWithRoundingMode: p0 scale: p1 raiseOnExactness: p2 raiseOnOverflow: p3 raiseOnUnderflow: p4 raiseOnDivideByZero: p5]; }
id NSDecimalNumberHandler__defaultDecimalNumberHandler0(Class CLASS) { TRACE(NSDecimalNumberHandler); return [CLASS defaultDecimalNumberHandler]; }
id NSDecimalNumberHandler_exceptionDuringOperation_error_leftOperand_rightOperand4(NSDecimalNumberHandler *THIS, SEL p0, unsigned p1, NSDecimalNumber *p2, NSDecimalNumber *p3) { TRACE(NSDecimalNumberHandler); return [THIS exceptionDuringOperation: p0 error: p1 leftOperand: p2 rightOperand: p3]; }
