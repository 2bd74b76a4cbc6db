/* Stands in for NSMachBootstrapServer, which GNUstep lacks: one shared name server that hands each
 * registration and lookup to GNUstep's message-port name server (whose ports NSMachPort extends). */
#import <Foundation/Foundation.h>

@interface NSMachBootstrapServer : NSPortNameServer @end

@implementation NSMachBootstrapServer
/* NSPortNameServer refuses to allocate further servers; this class makes its one shared instance. */
+ (id) allocWithZone: (NSZone *)z { return NSAllocateObject(self, 0, z); }
+ (id) sharedInstance { static id shared; if (shared == nil) shared = [[self alloc] init]; return shared; }
- (NSPort *) portForName: (NSString *)n { return [self portForName: n onHost: nil]; }
- (NSPort *) portForName: (NSString *)n onHost: (NSString *)h { return [[NSMessagePortNameServer sharedInstance] portForName: n onHost: h]; }
- (BOOL) registerPort: (NSPort *)p forName: (NSString *)n { return [[NSMessagePortNameServer sharedInstance] registerPort: p forName: n]; }
- (BOOL) removePortForName: (NSString *)n { return [[NSMessagePortNameServer sharedInstance] removePortForName: n]; }
/* Sent by -[NSConnection invalidate] to the server its name was registered with. */
- (BOOL) removePort: (NSPort *)p forName: (NSString *)n { return [(id)[NSMessagePortNameServer sharedInstance] removePort: p forName: n]; }
@end
