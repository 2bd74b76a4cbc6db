#import "Glue.h"

GLUE_VERBOSE(NSRunLoop)
id NSRunLoop__currentRunLoop0(Class CLASS) { TRACE(NSRunLoop); return [CLASS currentRunLoop]; }
void NSRunLoop_runUntilDate1(NSRunLoop *THIS, NSDate *p0) { TRACE(NSRunLoop); [THIS runUntilDate: p0]; }
int NSRunLoop_runMode_beforeDate2(NSRunLoop *THIS, NSString *p0, NSDate *p1) { TRACE(NSRunLoop); return [THIS runMode: p0 beforeDate: p1] ? 1 : 0; }
void NSRunLoop_addTimer_forMode2(NSRunLoop *THIS, NSTimer *p0, NSString *p1) { TRACE(NSRunLoop); [THIS addTimer: p0 forMode: p1]; }
