#import "Glue.h"

/* The native side of a managed object: answers and forwards through the binding's callbacks. */
extern int NSObject_verbose;
typedef int (*RespondsCallback)(void *handle, const char *sel);
typedef const char *(*TypesCallback)(void *handle, const char *sel);
typedef void (*InvokeCallback)(void *handle, const char *sel, NSInvocation *invocation);
static RespondsCallback responds;
static TypesCallback types;
static InvokeCallback invoke;

@interface GlueForwarder : NSObject { @public void *handle; } @end
@implementation GlueForwarder
- (BOOL) respondsToSelector: (SEL)s { return responds(handle, sel_getName(s)) || [super respondsToSelector: s]; }
- (NSMethodSignature *) methodSignatureForSelector: (SEL)s
{
  const char *t = responds(handle, sel_getName(s)) ? types(handle, sel_getName(s)) : 0;
  return t ? [NSMethodSignature signatureWithObjCTypes: t] : [super methodSignatureForSelector: s];
}
- (void) forwardInvocation: (NSInvocation *)i
{
  if (responds(handle, sel_getName([i selector]))) invoke(handle, sel_getName([i selector]), i);
  else [super forwardInvocation: i];
}
@end

void NSObject__setForwarding3(RespondsCallback p0, TypesCallback p1, InvokeCallback p2) { TRACE(NSObject); responds = p0; types = p1; invoke = p2; }
id NSObject__forwarderWithHandle1(void *p0) { TRACE(NSObject); GlueForwarder *f = [GlueForwarder new]; f->handle = p0; return f; }
void NSObject_getArgument_atIndex2(NSInvocation *THIS, void *p0, int p1) { TRACE(NSObject); [THIS getArgument: p0 atIndex: p1]; }
void NSObject_setReturnValue1(NSInvocation *THIS, void *p0) { TRACE(NSObject); [THIS setReturnValue: p0]; }
