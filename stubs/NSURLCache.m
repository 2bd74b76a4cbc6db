/* Stands in for -[NSURLCache setMemoryCapacity:] and -setDiskCapacity:, which raise "not implemented"
 * in GNUstep: the receiver takes the storage of a fresh cache made with the new capacities, so the
 * getters and later stores follow them. The responses held so far are dropped, as a cache may. */
#import <Foundation/Foundation.h>
#include <objc/runtime.h>

static void glueCacheResize(NSURLCache *cache, NSUInteger memory, NSUInteger disk)
{
  NSURLCache *fresh = [[NSURLCache alloc] initWithMemoryCapacity: memory diskCapacity: disk diskPath: nil];
  void *mine = 0, *theirs = 0;

  object_getInstanceVariable(cache, "_NSURLCacheInternal", &mine);
  object_getInstanceVariable(fresh, "_NSURLCacheInternal", &theirs);
  object_setInstanceVariable(cache, "_NSURLCacheInternal", theirs);
  object_setInstanceVariable(fresh, "_NSURLCacheInternal", mine);
  [fresh release];
}

@implementation NSURLCache (GlueCapacity)
- (void) setMemoryCapacity: (NSUInteger)memoryCapacity
{
  glueCacheResize(self, memoryCapacity, [self diskCapacity]);
}

- (void) setDiskCapacity: (NSUInteger)diskCapacity
{
  glueCacheResize(self, [self memoryCapacity], diskCapacity);
}
@end
