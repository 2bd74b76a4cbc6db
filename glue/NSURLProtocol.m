#import "Glue.h"

GLUE_VERBOSE(NSURLProtocol)
id NSURLProtocol_request0(NSURLProtocol *THIS) { TRACE(NSURLProtocol); return [THIS request]; }
id NSURLProtocol__canonicalRequestForRequest1(Class CLASS, id p0) { TRACE(NSURLProtocol); return [CLASS canonicalRequestForRequest: p0]; }
id NSURLProtocol__propertyForKey_inRequest2(Class CLASS, id p0, id p1) { TRACE(NSURLProtocol); return [CLASS propertyForKey: p0 inRequest: p1]; }
int NSURLProtocol__canInitWithRequest1(Class CLASS, id p0) { TRACE(NSURLProtocol); return [CLASS canInitWithRequest: p0] ? 1 : 0; }
void NSURLProtocol_stopLoading0(NSURLProtocol *THIS) { TRACE(NSURLProtocol); [THIS stopLoading]; }
int NSURLProtocol__requestIsCacheEquivalent_toRequest2(Class CLASS, id p0, id p1) { TRACE(NSURLProtocol); return [CLASS requestIsCacheEquivalent: p0 toRequest: p1] ? 1 : 0; }
int NSURLProtocol__registerClass1(Class CLASS, Class p0) { TRACE(NSURLProtocol); return [CLASS registerClass: p0] ? 1 : 0; }
void NSURLProtocol__setProperty_forKey_inRequest3(Class CLASS, id p0, id p1, id p2) { TRACE(NSURLProtocol); [CLASS setProperty: p0 forKey: p1 inRequest: p2]; }
void NSURLProtocol_startLoading0(NSURLProtocol *THIS) { TRACE(NSURLProtocol); [THIS startLoading]; }
void NSURLProtocol__unregisterClass1(Class CLASS, Class p0) { TRACE(NSURLProtocol); [CLASS unregisterClass: p0]; }
id NSURLProtocol_cachedResponse0(NSURLProtocol *THIS) { TRACE(NSURLProtocol); return [THIS cachedResponse]; }
