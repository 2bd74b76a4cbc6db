#import "Glue.h"

GLUE_VERBOSE(NSInvocation)
id NSInvocation__invocationWithMethodSignature1(Class CLASS, NSMethodSignature *p0) { TRACE(NSInvocation); return [CLASS invocationWithMethodSignature: p0]; }
void NSInvocation_setTarget1(NSInvocation *THIS, id p0) { TRACE(NSInvocation); [THIS setTarget: p0]; }
void NSInvocation_setSelector1(NSInvocation *THIS, SEL p0) { TRACE(NSInvocation); [THIS setSelector: p0]; }
