#import "Glue.h"

GLUE_VERBOSE(NSMethodSignature)
unsigned NSMethodSignature_numberOfArguments0(NSMethodSignature *THIS) { TRACE(NSMethodSignature); return U32([THIS numberOfArguments]); }
unsigned NSMethodSignature_frameLength0(NSMethodSignature *THIS) { TRACE(NSMethodSignature); return U32([THIS frameLength]); }
const char *NSMethodSignature_methodReturnType0(NSMethodSignature *THIS) { TRACE(NSMethodSignature); return [THIS methodReturnType]; }
const char *NSMethodSignature_getArgumentTypeAtIndex1(NSMethodSignature *THIS, unsigned p0) { TRACE(NSMethodSignature); return [THIS getArgumentTypeAtIndex: p0]; }
unsigned NSMethodSignature_methodReturnLength0(NSMethodSignature *THIS) { TRACE(NSMethodSignature); return U32([THIS methodReturnLength]); }
int NSMethodSignature_isOneway0(NSMethodSignature *THIS) { TRACE(NSMethodSignature); return [THIS isOneway] ? 1 : 0; }
