#import "Glue.h"

extern int NSNotificationCenter_verbose;
id NSNotificationCenter__defaultCenter0(Class CLASS) { TRACE(NSNotificationCenter); return [CLASS defaultCenter]; }
void NSNotificationCenter_addObserver_selector_name_object4(NSNotificationCenter *THIS, id p0, SEL p1, id p2, id p3) { TRACE(NSNotificationCenter); [THIS addObserver: p0 selector: p1 name: p2 object: p3]; }
void NSNotificationCenter_removeObserver1(NSNotificationCenter *THIS, id p0) { TRACE(NSNotificationCenter); [THIS removeObserver: p0]; }
