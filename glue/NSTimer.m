#import "Glue.h"

GLUE_VERBOSE(NSTimer)
id NSTimer__scheduledTimerWithTimeInterval_invocation_repeats3(Class CLASS, double p0, NSInvocation *p1, int p2) { TRACE(NSTimer); return [CLASS scheduledTimerWithTimeInterval: p0 invocation: p1 repeats: p2]; }
id NSTimer_userInfo0(NSTimer *THIS) { TRACE(NSTimer); return [THIS userInfo]; }
void NSTimer_invalidate0(NSTimer *THIS) { TRACE(NSTimer); [THIS invalidate]; }
void NSTimer_setFireDate1(NSTimer *THIS, NSDate *p0) { TRACE(NSTimer); [THIS setFireDate: p0]; }
id NSTimer_initWithFireDate_interval_target_selector_userInfo_repeats6(NSTimer *THIS, NSDate *p0, double p1, id p2, SEL p3, id p4, int p5) { TRACE(NSTimer); return [THIS initWithFireDate: p0 interval: p1 target: p2 selector: p3 userInfo: p4 repeats: p5]; }
int NSTimer_isValid0(NSTimer *THIS) { TRACE(NSTimer); return [THIS isValid] ? 1 : 0; }
id NSTimer_fireDate0(NSTimer *THIS) { TRACE(NSTimer); return [THIS fireDate]; }
void NSTimer_fire0(NSTimer *THIS) { TRACE(NSTimer); [THIS fire]; }
id NSTimer__timerWithTimeInterval_invocation_repeats3(Class CLASS, double p0, NSInvocation *p1, int p2) { TRACE(NSTimer); return [CLASS timerWithTimeInterval: p0 invocation: p1 repeats: p2]; }
double NSTimer_timeInterval0(NSTimer *THIS) { TRACE(NSTimer); return [THIS timeInterval]; }
id NSTimer__scheduledTimerWithTimeInterval_target_selector_userInfo_repeats5(Class CLASS, double p0, id p1, SEL p2, id p3, int p4) { TRACE(NSTimer); return [CLASS scheduledTimerWithTimeInterval: p0 target: p1 selector: p2 userInfo: p3 repeats: p4]; }
id NSTimer__timerWithTimeInterval_target_selector_userInfo_repeats5(Class CLASS, double p0, id p1, SEL p2, id p3, int p4) { TRACE(NSTimer); return [CLASS timerWithTimeInterval: p0 target: p1 selector: p2 userInfo: p3 repeats: p4]; }
