#import "Glue.h"

GLUE_VERBOSE(NSConditionLock)
void NSConditionLock_unlock0(NSConditionLock *THIS) { TRACE(NSConditionLock); [THIS unlock]; }
void NSConditionLock_unlockWithCondition1(NSConditionLock *THIS, int p0) { TRACE(NSConditionLock); [THIS unlockWithCondition: p0]; }
int NSConditionLock_condition0(NSConditionLock *THIS) { TRACE(NSConditionLock); return (int)[THIS condition]; }
int NSConditionLock_lockBeforeDate1(NSConditionLock *THIS, id p0) { TRACE(NSConditionLock); return [THIS lockBeforeDate: p0] ? 1 : 0; }
int NSConditionLock_tryLockWhenCondition1(NSConditionLock *THIS, int p0) { TRACE(NSConditionLock); return [THIS tryLockWhenCondition: p0] ? 1 : 0; }
int NSConditionLock_lockWhenCondition_beforeDate2(NSConditionLock *THIS, int p0, id p1) { TRACE(NSConditionLock); return [THIS lockWhenCondition: p0 beforeDate: p1] ? 1 : 0; }
void NSConditionLock_lockWhenCondition1(NSConditionLock *THIS, int p0) { TRACE(NSConditionLock); [THIS lockWhenCondition: p0]; }
int NSConditionLock_tryLock0(NSConditionLock *THIS) { TRACE(NSConditionLock); return [THIS tryLock] ? 1 : 0; }
id NSConditionLock_initWithCondition1(NSConditionLock *THIS, int p0) { TRACE(NSConditionLock); return [THIS initWithCondition: p0]; }
