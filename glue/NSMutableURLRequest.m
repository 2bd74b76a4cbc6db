#import "Glue.h"

GLUE_VERBOSE(NSMutableURLRequest)
void NSMutableURLRequest_addValue_forHTTPHeaderField2(NSMutableURLRequest *THIS, id p0, id p1) { TRACE(NSMutableURLRequest); [THIS addValue: p0 forHTTPHeaderField: p1]; }
void NSMutableURLRequest_setURL1(NSMutableURLRequest *THIS, id p0) { TRACE(NSMutableURLRequest); [THIS setURL: p0]; }
void NSMutableURLRequest_setHTTPMethod1(NSMutableURLRequest *THIS, id p0) { TRACE(NSMutableURLRequest); [THIS setHTTPMethod: p0]; }
void NSMutableURLRequest_setAllHTTPHeaderFields1(NSMutableURLRequest *THIS, id p0) { TRACE(NSMutableURLRequest); [THIS setAllHTTPHeaderFields: p0]; }
void NSMutableURLRequest_setCachePolicy1(NSMutableURLRequest *THIS, unsigned p0) { TRACE(NSMutableURLRequest); [THIS setCachePolicy: p0]; }
void NSMutableURLRequest_setValue_forHTTPHeaderField2(NSMutableURLRequest *THIS, id p0, id p1) { TRACE(NSMutableURLRequest); [THIS setValue: p0 forHTTPHeaderField: p1]; }
void NSMutableURLRequest_setMainDocumentURL1(NSMutableURLRequest *THIS, id p0) { TRACE(NSMutableURLRequest); [THIS setMainDocumentURL: p0]; }
void NSMutableURLRequest_setHTTPBody1(NSMutableURLRequest *THIS, id p0) { TRACE(NSMutableURLRequest); [THIS setHTTPBody: p0]; }
void NSMutableURLRequest_setTimeoutInterval1(NSMutableURLRequest *THIS, double p0) { TRACE(NSMutableURLRequest); [THIS setTimeoutInterval: p0]; }
void NSMutableURLRequest_setHTTPShouldHandleCookies1(NSMutableURLRequest *THIS, int p0) { TRACE(NSMutableURLRequest); [THIS setHTTPShouldHandleCookies: p0]; }
