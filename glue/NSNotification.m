#import "Glue.h"

GLUE_VERBOSE(NSNotification)
id NSNotification_object0(NSNotification *THIS) { TRACE(NSNotification); return [THIS object]; }
id NSNotification_name0(NSNotification *THIS) { TRACE(NSNotification); return [THIS name]; }
id NSNotification_userInfo0(NSNotification *THIS) { TRACE(NSNotification); return [THIS userInfo]; }
id NSNotification__notificationWithName_object_userInfo3(Class CLASS, NSString *p0, id p1, NSDictionary *p2) { TRACE(NSNotification); return [CLASS notificationWithName: p0 object: p1 userInfo: p2]; }
id NSNotification__notificationWithName_object2(Class CLASS, NSString *p0, id p1) { TRACE(NSNotification); return [CLASS notificationWithName: p0 object: p1]; }
id NSNotification_initWithCoder1(NSNotification *THIS, NSCoder *p0) { TRACE(NSNotification); return [THIS initWithCoder: p0]; }
