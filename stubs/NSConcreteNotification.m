/* Stands in for NSConcreteNotification, which GNUstep lacks: a notification class that can be
 * allocated directly (NSNotification's own allocation hands out GNUstep's private class). Nothing
 * sets its contents, so its name, object and user info are nil. */
#import <Foundation/Foundation.h>

@interface NSConcreteNotification : NSNotification @end

@implementation NSConcreteNotification
- (NSString *) name { return nil; }
- (id) object { return nil; }
- (NSDictionary *) userInfo { return nil; }
@end
