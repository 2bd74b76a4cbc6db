#import "Glue.h"

GLUE_VERBOSE(NSNotificationCenter)
id NSNotificationCenter__defaultCenter0(Class CLASS) { TRACE(NSNotificationCenter); return [CLASS defaultCenter]; }
void NSNotificationCenter_addObserver_selector_name_object4(NSNotificationCenter *THIS, id p0, SEL p1, NSString *p2, id p3) { TRACE(NSNotificationCenter); [THIS addObserver: p0 selector: p1 name: p2 object: p3]; }
void NSNotificationCenter_removeObserver1(NSNotificationCenter *THIS, id p0) { TRACE(NSNotificationCenter); [THIS removeObserver: p0]; }
void NSNotificationCenter_postNotification1(NSNotificationCenter *THIS, NSNotification *p0) { TRACE(NSNotificationCenter); [THIS postNotification: p0]; }
void NSNotificationCenter_postNotificationName_object2(NSNotificationCenter *THIS, NSString *p0, id p1) { TRACE(NSNotificationCenter); [THIS postNotificationName: p0 object: p1]; }
void NSNotificationCenter_postNotificationName_object_userInfo3(NSNotificationCenter *THIS, NSString *p0, id p1, NSDictionary *p2) { TRACE(NSNotificationCenter); [THIS postNotificationName: p0 object: p1 userInfo: p2]; }
