#import "Glue.h"

GLUE_VERBOSE(NSHTTPCookie)
id NSHTTPCookie_expiresDate0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS expiresDate]; }
int NSHTTPCookie_isSecure0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS isSecure] ? 1 : 0; }
id NSHTTPCookie_portList0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS portList]; }
id NSHTTPCookie_domain0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS domain]; }
id NSHTTPCookie_properties0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS properties]; }
id NSHTTPCookie_comment0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS comment]; }
unsigned NSHTTPCookie_version0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return U32([THIS version]); }
id NSHTTPCookie_value0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS value]; }
id NSHTTPCookie_name0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS name]; }
id NSHTTPCookie__requestHeaderFieldsWithCookies1(Class CLASS, id p0) { TRACE(NSHTTPCookie); return [CLASS requestHeaderFieldsWithCookies: p0]; }
id NSHTTPCookie_commentURL0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS commentURL]; }
id NSHTTPCookie__cookieWithProperties1(Class CLASS, id p0) { TRACE(NSHTTPCookie); return [CLASS cookieWithProperties: p0]; }
id NSHTTPCookie_path0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS path]; }
int NSHTTPCookie_isSessionOnly0(NSHTTPCookie *THIS) { TRACE(NSHTTPCookie); return [THIS isSessionOnly] ? 1 : 0; }
id NSHTTPCookie__cookiesWithResponseHeaderFields_forURL2(Class CLASS, id p0, id p1) { TRACE(NSHTTPCookie); return [CLASS cookiesWithResponseHeaderFields: p0 forURL: p1]; }
id NSHTTPCookie_initWithProperties1(NSHTTPCookie *THIS, id p0) { TRACE(NSHTTPCookie); return [THIS initWithProperties: p0]; }
