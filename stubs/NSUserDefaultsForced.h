/* Declares what stubs/NSUserDefaultsForced.m adds to NSUserDefaults (GNUstep lacks it). */
#import <Foundation/Foundation.h>

@interface NSUserDefaults (GlueForced)
- (BOOL) objectIsForcedForKey: (NSString *)key;
- (BOOL) objectIsForcedForKey: (NSString *)key inDomain: (NSString *)domain;
@end
