/* Stands in for NSAutoreleasePool's debug class methods, which GNUstep lacks. The counts come from
 * what GNUstep keeps: +currentPool, each pool's -autoreleaseCount and the pool it was made inside.
 * The total counts what the calling thread's pools hold beyond what they held at the last reset
 * (GNUstep keeps no running total). The freed-object check is GNUstep's NSZombieEnabled. The
 * high-water mark and its resolution are kept and read back; GNUstep logs nothing for them. */
#import "NSAutoreleasePoolDebug.h"
#import <Foundation/NSDebug.h>

static __thread unsigned totalBase;
static unsigned highWaterMark, highWaterResolution;

@implementation NSAutoreleasePool (GlueDebug)
+ (unsigned) autoreleasedObjectCount
{
  unsigned n = 0;
  NSAutoreleasePool *p;
  for (p = [self currentPool]; p != nil; p = p->_parent)
    n += [p autoreleaseCount];
  return n;
}
+ (unsigned) topAutoreleasePoolCount { return [[self currentPool] autoreleaseCount]; }
+ (unsigned) totalAutoreleasedObjects
{
  unsigned n = [self autoreleasedObjectCount];
  return n > totalBase ? n - totalBase : 0;
}
+ (void) resetTotalAutoreleasedObjects { totalBase = [self autoreleasedObjectCount]; }
+ (void) showPools
{
  NSAutoreleasePool *p;
  for (p = [self currentPool]; p != nil; p = p->_parent)
    fprintf(stderr, "NSAutoreleasePool %p: %u objects\n", p, [p autoreleaseCount]);
}
+ (void) enableFreedObjectCheck: (BOOL)p0 { NSZombieEnabled = p0; }
+ (unsigned) poolCountHighWaterMark { return highWaterMark; }
+ (void) setPoolCountHighWaterMark: (unsigned)p0 { highWaterMark = p0; }
+ (unsigned) poolCountHighWaterResolution { return highWaterResolution; }
+ (void) setPoolCountHighWaterResolution: (unsigned)p0 { highWaterResolution = p0; }
@end
