#import "Glue.h"

GLUE_VERBOSE(NSURLProtectionSpace)
int NSURLProtectionSpace_port0(NSURLProtectionSpace *THIS) { TRACE(NSURLProtectionSpace); return (int)[THIS port]; }
id NSURLProtectionSpace_initWithHost_port_protocol_realm_authenticationMethod5(NSURLProtectionSpace *THIS, id p0, int p1, id p2, id p3, id p4) { TRACE(NSURLProtectionSpace); return [THIS initWithHost: p0 port: p1 protocol: p2 realm: p3 authenticationMethod: p4]; }
id NSURLProtectionSpace_protocol0(NSURLProtectionSpace *THIS) { TRACE(NSURLProtectionSpace); return [THIS protocol]; }
id NSURLProtectionSpace_proxyType0(NSURLProtectionSpace *THIS) { TRACE(NSURLProtectionSpace); return [THIS proxyType]; }
int NSURLProtectionSpace_isProxy0(NSURLProtectionSpace *THIS) { TRACE(NSURLProtectionSpace); return [THIS isProxy] ? 1 : 0; }
id NSURLProtectionSpace_host0(NSURLProtectionSpace *THIS) { TRACE(NSURLProtectionSpace); return [THIS host]; }
int NSURLProtectionSpace_receivesCredentialSecurely0(NSURLProtectionSpace *THIS) { TRACE(NSURLProtectionSpace); return [THIS receivesCredentialSecurely] ? 1 : 0; }
id NSURLProtectionSpace_initWithProxyHost_port_type_realm_authenticationMethod5(NSURLProtectionSpace *THIS, id p0, int p1, id p2, id p3, id p4) { TRACE(NSURLProtectionSpace); return [THIS initWithProxyHost: p0 port: p1 type: p2 realm: p3 authenticationMethod: p4]; }
id NSURLProtectionSpace_authenticationMethod0(NSURLProtectionSpace *THIS) { TRACE(NSURLProtectionSpace); return [THIS authenticationMethod]; }
id NSURLProtectionSpace_realm0(NSURLProtectionSpace *THIS) { TRACE(NSURLProtectionSpace); return [THIS realm]; }
