/* Stands in for NSMachPort, which GNUstep lacks: a GNUstep message port that keeps the number it
 * was made with (there are no Mach ports here) and otherwise works as any message port, so it
 * serves as a connection's port and is registered and looked up by the message-port name server. */
#import <Foundation/Foundation.h>

@interface NSMachPort : NSMessagePort { NSInteger number; } @end

@implementation NSMachPort
+ (NSPort *) portWithMachPort: (NSInteger)n { return [[[self alloc] initWithMachPort: n] autorelease]; }
- (id) init { return [self initWithMachPort: 0]; }
/* NSMessagePort's init hands back a plain message port; +new makes one of this class. */
- (id) initWithMachPort: (NSInteger)n { NSMachPort *p = [[self class] new]; [self release]; p->number = n; return p; }
- (NSInteger) machPort { return number; }
@end
