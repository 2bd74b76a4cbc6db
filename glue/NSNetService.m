#import "Glue.h"

GLUE_VERBOSE(NSNetService)
void NSNetService_resolve0(NSNetService *THIS) { TRACE(NSNetService); [THIS resolve]; }
void NSNetService_setProtocolSpecificInformation1(NSNetService *THIS, id p0) { TRACE(NSNetService); [THIS setProtocolSpecificInformation: p0]; }
id NSNetService_delegate0(NSNetService *THIS) { TRACE(NSNetService); return [THIS delegate]; }
id NSNetService_addresses0(NSNetService *THIS) { TRACE(NSNetService); return [THIS addresses]; }
id NSNetService_domain0(NSNetService *THIS) { TRACE(NSNetService); return [THIS domain]; }
id NSNetService_initWithDomain_type_name_port4(NSNetService *THIS, id p0, id p1, id p2, int p3) { TRACE(NSNetService); return [THIS initWithDomain: p0 type: p1 name: p2 port: p3]; }
id NSNetService_type0(NSNetService *THIS) { TRACE(NSNetService); return [THIS type]; }
void NSNetService_removeFromRunLoop_forMode2(NSNetService *THIS, id p0, id p1) { TRACE(NSNetService); [THIS removeFromRunLoop: p0 forMode: p1]; }
id NSNetService_protocolSpecificInformation0(NSNetService *THIS) { TRACE(NSNetService); return [THIS protocolSpecificInformation]; }
id NSNetService_name0(NSNetService *THIS) { TRACE(NSNetService); return [THIS name]; }
void NSNetService_publish0(NSNetService *THIS) { TRACE(NSNetService); [THIS publish]; }
id NSNetService_initWithDomain_type_name3(NSNetService *THIS, id p0, id p1, id p2) { TRACE(NSNetService); return [THIS initWithDomain: p0 type: p1 name: p2]; }
void NSNetService_scheduleInRunLoop_forMode2(NSNetService *THIS, id p0, id p1) { TRACE(NSNetService); [THIS scheduleInRunLoop: p0 forMode: p1]; }
void NSNetService_stop0(NSNetService *THIS) { TRACE(NSNetService); [THIS stop]; }
void NSNetService_setDelegate1(NSNetService *THIS, id p0) { TRACE(NSNetService); [THIS setDelegate: p0]; }
