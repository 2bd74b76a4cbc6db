#import "Glue.h"

GLUE_VERBOSE(NSURLRequest)
id NSURLRequest_initWithURL1(NSURLRequest *THIS, id p0) { TRACE(NSURLRequest); return [THIS initWithURL: p0]; }
int NSURLRequest_HTTPShouldHandleCookies0(NSURLRequest *THIS) { TRACE(NSURLRequest); return [THIS HTTPShouldHandleCookies] ? 1 : 0; }
id NSURLRequest_initWithURL_cachePolicy_timeoutInterval3(NSURLRequest *THIS, id p0, unsigned p1, double p2) { TRACE(NSURLRequest); return [THIS initWithURL: p0 cachePolicy: p1 timeoutInterval: p2]; }
id NSURLRequest_mainDocumentURL0(NSURLRequest *THIS) { TRACE(NSURLRequest); return [THIS mainDocumentURL]; }
id NSURLRequest_HTTPBody0(NSURLRequest *THIS) { TRACE(NSURLRequest); return [THIS HTTPBody]; }
unsigned NSURLRequest_cachePolicy0(NSURLRequest *THIS) { TRACE(NSURLRequest); return U32([THIS cachePolicy]); }
id NSURLRequest_HTTPMethod0(NSURLRequest *THIS) { TRACE(NSURLRequest); return [THIS HTTPMethod]; }
id NSURLRequest__requestWithURL1(Class CLASS, id p0) { TRACE(NSURLRequest); return [CLASS requestWithURL: p0]; }
double NSURLRequest_timeoutInterval0(NSURLRequest *THIS) { TRACE(NSURLRequest); return [THIS timeoutInterval]; }
id NSURLRequest_URL0(NSURLRequest *THIS) { TRACE(NSURLRequest); return [THIS URL]; }
id NSURLRequest_initWithCoder1(NSURLRequest *THIS, id p0) { TRACE(NSURLRequest); return [THIS initWithCoder: p0]; }
id NSURLRequest__requestWithURL_cachePolicy_timeoutInterval3(Class CLASS, id p0, unsigned p1, double p2) { TRACE(NSURLRequest); return [CLASS requestWithURL: p0 cachePolicy: p1 timeoutInterval: p2]; }
id NSURLRequest_allHTTPHeaderFields0(NSURLRequest *THIS) { TRACE(NSURLRequest); return [THIS allHTTPHeaderFields]; }
id NSURLRequest_valueForHTTPHeaderField1(NSURLRequest *THIS, id p0) { TRACE(NSURLRequest); return [THIS valueForHTTPHeaderField: p0]; }
