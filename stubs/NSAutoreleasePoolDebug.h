/* Stands in for NSAutoreleasePool's debug class methods, which GNUstep lacks (see NSAutoreleasePoolDebug.m). */
#import <Foundation/Foundation.h>

@interface NSAutoreleasePool (GlueDebug)
+ (unsigned) autoreleasedObjectCount;
+ (unsigned) topAutoreleasePoolCount;
+ (unsigned) totalAutoreleasedObjects;
+ (void) resetTotalAutoreleasedObjects;
+ (void) showPools;
+ (void) enableFreedObjectCheck: (BOOL)p0;
+ (unsigned) poolCountHighWaterMark;
+ (void) setPoolCountHighWaterMark: (unsigned)p0;
+ (unsigned) poolCountHighWaterResolution;
+ (void) setPoolCountHighWaterResolution: (unsigned)p0;
@end
