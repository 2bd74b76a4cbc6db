#import "Glue.h"

/* The native side of a managed object: an object whose class, made once per managed type, holds
 * NSObject's behaviour except the selectors the managed type answers; those arrive at
 * forwardInvocation: and go to the managed method through the binding's callbacks. */
extern int NSObject_verbose;
typedef int (*RespondsCallback)(void *handle, const char *sel);
typedef const char *(*TypesCallback)(void *handle, const char *sel);
typedef void (*InvokeCallback)(void *handle, const char *sel, NSInvocation *invocation);
static RespondsCallback responds;
static TypesCallback types;
static InvokeCallback invoke;

@interface GlueForwarder { Class isa; @public void *handle; } @end
@implementation GlueForwarder
- (BOOL) respondsToSelector: (SEL)s { return responds(handle, sel_getName(s)) || class_respondsToSelector(object_getClass(self), s); }
- (NSMethodSignature *) methodSignatureForSelector: (SEL)s
{
  if (responds(handle, sel_getName(s))) return [NSMethodSignature signatureWithObjCTypes: types(handle, sel_getName(s))];
  return [NSObject instanceMethodSignatureForSelector: s];
}
- (void) forwardInvocation: (NSInvocation *)i
{
  if (responds(handle, sel_getName([i selector]))) invoke(handle, sel_getName([i selector]), i);
  else [(id)self doesNotRecognizeSelector: [i selector]];
}
@end

/* Whether the space-separated list p0 names the selector p1. */
static int Named(const char *p0, const char *p1)
{
  size_t n = strlen(p1);
  const char *at;
  for (at = strstr(p0, p1); at; at = strstr(at + 1, p1))
    if ((at == p0 || at[-1] == ' ') && (at[n] == ' ' || at[n] == 0)) return 1;
  return 0;
}

/* The forwarder class of a managed type (GlueForwarder is a root class): NSObject's instance
 * methods but those named in p1 and the three above, which so reach forwardInvocation:. */
static Class ForwarderClass(const char *p0, const char *p1)
{
  char name[256];
  snprintf(name, sizeof name, "GlueForwarder_%s", p0);
  Class c = objc_lookUpClass(name);
  if (c) return c;
  c = objc_allocateClassPair(objc_lookUpClass("GlueForwarder"), name, 0);
  unsigned n, i;
  Method *ms = class_copyMethodList([NSObject class], &n);
  for (i = 0; i < n; i++) {
    SEL s = method_getName(ms[i]);
    if (!Named(p1, sel_getName(s)) && !sel_isEqual(s, @selector(respondsToSelector:))
      && !sel_isEqual(s, @selector(methodSignatureForSelector:)) && !sel_isEqual(s, @selector(forwardInvocation:)))
      class_addMethod(c, s, method_getImplementation(ms[i]), method_getTypeEncoding(ms[i]));
  }
  free(ms);
  objc_registerClassPair(c);
  return c;
}

void NSObject__setForwarding3(RespondsCallback p0, TypesCallback p1, InvokeCallback p2) { TRACE(NSObject); responds = p0; types = p1; invoke = p2; }
id NSObject__forwarderWithHandle_type_selectors3(void *p0, const char *p1, const char *p2) { TRACE(NSObject); GlueForwarder *f = NSAllocateObject(ForwarderClass(p1, p2), 0, NSDefaultMallocZone()); f->handle = p0; return f; }
void NSObject_getArgument_atIndex2(NSInvocation *THIS, void *p0, int p1) { TRACE(NSObject); [THIS getArgument: p0 atIndex: p1]; }
void NSObject_setReturnValue1(NSInvocation *THIS, void *p0) { TRACE(NSObject); [THIS setReturnValue: p0]; }
