#import "Glue.h"

GLUE_VERBOSE(NSNotificationQueue)
id NSNotificationQueue_initWithNotificationCenter1(NSNotificationQueue *THIS, NSNotificationCenter *p0) { TRACE(NSNotificationQueue); return [THIS initWithNotificationCenter: p0]; }
void NSNotificationQueue_dequeueNotificationsMatching_coalesceMask2(NSNotificationQueue *THIS, NSNotification *p0, unsigned p1) { TRACE(NSNotificationQueue); [THIS dequeueNotificationsMatching: p0 coalesceMask: p1]; }
id NSNotificationQueue__defaultQueue0(Class CLASS) { TRACE(NSNotificationQueue); return [CLASS defaultQueue]; }
void NSNotificationQueue_enqueueNotification_postingStyle2(NSNotificationQueue *THIS, NSNotification *p0, int p1) { TRACE(NSNotificationQueue); [THIS enqueueNotification: p0 postingStyle: p1]; }
void NSNotificationQueue_enqueueNotification_postingStyle_coalesceMask_forModes4(NSNotificationQueue *THIS, NSNotification *p0, int p1, unsigned p2, NSArray *p3) { TRACE(NSNotificationQueue); [THIS enqueueNotification: p0 postingStyle: p1 coalesceMask: p2 forModes: p3]; }
