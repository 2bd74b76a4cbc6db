#import "Glue.h"

GLUE_VERBOSE(NSLock)
int NSLock_lockBeforeDate1(NSLock *THIS, NSDate *p0) { TRACE(NSLock); return [THIS lockBeforeDate: p0] ? 1 : 0; }
void NSLock_unlock0(NSLock *THIS) { TRACE(NSLock); [THIS unlock]; }
int NSLock_tryLock0(NSLock *THIS) { TRACE(NSLock); return [THIS tryLock] ? 1 : 0; }
