/* Stands in for NSUserDefaults -objectIsForcedForKey: and -objectIsForcedForKey:inDomain:, which
   GNUstep lacks. GNUstep has no administrator-managed defaults; what comes nearest is a value held
   by a volatile domain searched ahead of the domain (GSPrimaryDomain, NSArgumentDomain): setting
   the key in that domain does not change what the defaults answer. A domain outside the search
   list is forced nowhere; the plain form asks about the application's domain. */
#import "NSUserDefaultsForced.h"

@implementation NSUserDefaults (GlueForced)
- (BOOL) objectIsForcedForKey: (NSString *)key inDomain: (NSString *)domain
{
  NSEnumerator *e = [[self searchList] objectEnumerator];
  NSString *name;
  BOOL ahead = NO;
  while ((name = [e nextObject]) != nil) {
    if ([name isEqual: domain]) return ahead;
    ahead = ahead || [[self volatileDomainForName: name] objectForKey: key] != nil;
  }
  return NO;
}
- (BOOL) objectIsForcedForKey: (NSString *)key
{
  return [self objectIsForcedForKey: key inDomain: [[NSProcessInfo processInfo] processName]];
}
@end
