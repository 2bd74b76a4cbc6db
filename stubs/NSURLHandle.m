/* Stands in for -[NSURLHandle expectedResourceDataSize], which GNUstep lacks: the length the
 * resource announces (an http: Content-Length, a file's size), -1 while it is unknown. */
#import "NSURLHandle.h"

@implementation NSURLHandle (GlueExpectedSize)
- (long long) expectedResourceDataSize
{
  id size = [self propertyForKeyIfAvailable: @"Content-Length"];
  if (size == nil)
    size = [self propertyForKeyIfAvailable: NSFileSize];
  return size == nil ? -1 : [size longLongValue];
}
@end
