#import "Glue.h"

GLUE_VERBOSE(Class)
Class Class__get1(const char *p0) { TRACE(Class); return objc_lookUpClass(p0); }
const char *Class_name0(Class THIS) { TRACE(Class); return class_getName(THIS); }
Class Class_superclass0(Class THIS) { TRACE(Class); return class_getSuperclass(THIS); }
int Class__isClass1(id p0) { TRACE(Class); return class_isMetaClass(object_getClass(p0)) ? 1 : 0; }
