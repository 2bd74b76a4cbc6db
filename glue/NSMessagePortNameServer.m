#import "Glue.h"

GLUE_VERBOSE(NSMessagePortNameServer)
id NSMessagePortNameServer__sharedInstance0(Class CLASS) { TRACE(NSMessagePortNameServer); return [CLASS sharedInstance]; }
id NSMessagePortNameServer_portForName1(NSMessagePortNameServer *THIS, NSString *p0) { TRACE(NSMessagePortNameServer); return [THIS portForName: p0]; }
id NSMessagePortNameServer_portForName_host2(NSMessagePortNameServer *THIS, NSString *p0, NSString *p1) { TRACE(NSMessagePortNameServer); return [THIS portForName: p0 onHost: p1]; }
