/* Declares what stubs/NSURLHandle.m adds to GNUstep's NSURLHandle. */
#import <Foundation/Foundation.h>

@interface NSURLHandle (GlueExpectedSize)
- (long long) expectedResourceDataSize;
@end
