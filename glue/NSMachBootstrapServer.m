#import "Glue.h"

/* NSMachBootstrapServer is the stub in stubs/, a GNUstep-style NSPortNameServer. */
GLUE_VERBOSE(NSMachBootstrapServer)
id NSMachBootstrapServer__sharedInstance0(Class CLASS) { TRACE(NSMachBootstrapServer); return [CLASS sharedInstance]; }
id NSMachBootstrapServer_portForName1(NSPortNameServer *THIS, NSString *p0) { TRACE(NSMachBootstrapServer); return [THIS portForName: p0]; }
id NSMachBootstrapServer_portForName_host2(NSPortNameServer *THIS, NSString *p0, NSString *p1) { TRACE(NSMachBootstrapServer); return [THIS portForName: p0 onHost: p1]; }
int NSMachBootstrapServer_registerPort_name2(NSPortNameServer *THIS, NSPort *p0, NSString *p1) { TRACE(NSMachBootstrapServer); return [THIS registerPort: p0 forName: p1] ? 1 : 0; }
