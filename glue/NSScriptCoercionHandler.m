#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSScriptCoercionHandler)
id NSScriptCoercionHandler_coerceValue_toClass2(NSScriptCoercionHandler *THIS, id p0, Class p1) { TRACE(NSScriptCoercionHandler); return [THIS coerceValue: p0 toClass: p1]; }
id NSScriptCoercionHandler__sharedCoercionHandler0(Class CLASS) { TRACE(NSScriptCoercionHandler); return [CLASS sharedCoercionHandler]; }
void NSScriptCoercionHandler_registerCoercer_selector_toConvertFromClass_toClass4(NSScriptCoercionHandler *THIS, id p0, SEL p1, Class p2, Class p3) { TRACE(NSScriptCoercionHandler); [THIS registerCoercer: p0 selector: p1 toConvertFromClass: p2 toClass: p3]; }
