#import "Glue.h"

GLUE_VERBOSE(NSInvocation)
/* No single selector does this: the target's signature for p1, then the target and selector set. */
id NSInvocation__invocationWithTarget_selector2(Class CLASS, id p0, SEL p1) { TRACE(NSInvocation); NSInvocation *i = [CLASS invocationWithMethodSignature: [p0 methodSignatureForSelector: p1]]; [i setTarget: p0]; [i setSelector: p1]; return i; }
