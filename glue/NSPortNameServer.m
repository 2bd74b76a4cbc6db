#import "Glue.h"

GLUE_VERBOSE(NSPortNameServer)
id NSPortNameServer__systemDefaultPortNameServer0(Class CLASS) { TRACE(NSPortNameServer); return [CLASS systemDefaultPortNameServer]; }
/* GNUstep spells registerPort:name: as registerPort:forName: and portForName:host: as portForName:onHost:. */
int NSPortNameServer_registerPort_name2(NSPortNameServer *THIS, NSPort *p0, NSString *p1) { TRACE(NSPortNameServer); return [THIS registerPort: p0 forName: p1] ? 1 : 0; }
id NSPortNameServer_portForName1(NSPortNameServer *THIS, NSString *p0) { TRACE(NSPortNameServer); return [THIS portForName: p0]; }
id NSPortNameServer_portForName_host2(NSPortNameServer *THIS, NSString *p0, NSString *p1) { TRACE(NSPortNameServer); return [THIS portForName: p0 onHost: p1]; }
int NSPortNameServer_removePortForName1(NSPortNameServer *THIS, NSString *p0) { TRACE(NSPortNameServer); return [THIS removePortForName: p0] ? 1 : 0; }
