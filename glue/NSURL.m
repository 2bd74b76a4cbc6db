#import "Glue.h"

GLUE_VERBOSE(NSURL)
int NSURL_setResourceData1(NSURL *THIS, id p0) { TRACE(NSURL); return [THIS setResourceData: p0] ? 1 : 0; }
id NSURL_initWithCoder1(NSURL *THIS, id p0) { TRACE(NSURL); return [THIS initWithCoder: p0]; }
id NSURL_fragment0(NSURL *THIS) { TRACE(NSURL); return [THIS fragment]; }
void NSURL_URLHandle_resourceDidFailLoadingWithReason2(NSURL *THIS, id p0, id p1) { TRACE(NSURL); [THIS URLHandle: p0 resourceDidFailLoadingWithReason: p1]; }
id NSURL_scheme0(NSURL *THIS) { TRACE(NSURL); return [THIS scheme]; }
id NSURL_standardizedURL0(NSURL *THIS) { TRACE(NSURL); return [THIS standardizedURL]; }
id NSURL__URLWithString_relativeToURL2(Class CLASS, id p0, id p1) { TRACE(NSURL); return [CLASS URLWithString: p0 relativeToURL: p1]; }
void NSURL_loadResourceDataNotifyingClient_usingCache2(NSURL *THIS, id p0, int p1) { TRACE(NSURL); [THIS loadResourceDataNotifyingClient: p0 usingCache: p1]; }
id NSURL_port0(NSURL *THIS) { TRACE(NSURL); return [THIS port]; }
id NSURL_initFileURLWithPath1(NSURL *THIS, id p0) { TRACE(NSURL); return [THIS initFileURLWithPath: p0]; }
id NSURL_baseURL0(NSURL *THIS) { TRACE(NSURL); return [THIS baseURL]; }
id NSURL_path0(NSURL *THIS) { TRACE(NSURL); return [THIS path]; }
void NSURL_URLHandleResourceDidFinishLoading1(NSURL *THIS, id p0) { TRACE(NSURL); [THIS URLHandleResourceDidFinishLoading: p0]; }
id NSURL_user0(NSURL *THIS) { TRACE(NSURL); return [THIS user]; }
id NSURL_propertyForKey1(NSURL *THIS, id p0) { TRACE(NSURL); return [THIS propertyForKey: p0]; }
void NSURL_URLHandleResourceDidBeginLoading1(NSURL *THIS, id p0) { TRACE(NSURL); [THIS URLHandleResourceDidBeginLoading: p0]; }
id NSURL_password0(NSURL *THIS) { TRACE(NSURL); return [THIS password]; }
id NSURL_initWithString_relativeToURL2(NSURL *THIS, id p0, id p1) { TRACE(NSURL); return [THIS initWithString: p0 relativeToURL: p1]; }
id NSURL_initWithScheme_host_path3(NSURL *THIS, id p0, id p1, id p2) { TRACE(NSURL); return [THIS initWithScheme: p0 host: p1 path: p2]; }
id NSURL_query0(NSURL *THIS) { TRACE(NSURL); return [THIS query]; }
id NSURL__URLWithString1(Class CLASS, id p0) { TRACE(NSURL); return [CLASS URLWithString: p0]; }
void NSURL_URLHandleResourceDidCancelLoading1(NSURL *THIS, id p0) { TRACE(NSURL); [THIS URLHandleResourceDidCancelLoading: p0]; }
id NSURL_resourceSpecifier0(NSURL *THIS) { TRACE(NSURL); return [THIS resourceSpecifier]; }
id NSURL_relativePath0(NSURL *THIS) { TRACE(NSURL); return [THIS relativePath]; }
id NSURL_resourceDataUsingCache1(NSURL *THIS, int p0) { TRACE(NSURL); return [THIS resourceDataUsingCache: p0]; }
id NSURL_relativeString0(NSURL *THIS) { TRACE(NSURL); return [THIS relativeString]; }
id NSURL_parameterString0(NSURL *THIS) { TRACE(NSURL); return [THIS parameterString]; }
id NSURL_initWithString1(NSURL *THIS, id p0) { TRACE(NSURL); return [THIS initWithString: p0]; }
int NSURL_isFileURL0(NSURL *THIS) { TRACE(NSURL); return [THIS isFileURL] ? 1 : 0; }
id NSURL_URLHandleUsingCache1(NSURL *THIS, int p0) { TRACE(NSURL); return [THIS URLHandleUsingCache: p0]; }
id NSURL__fileURLWithPath1(Class CLASS, id p0) { TRACE(NSURL); return [CLASS fileURLWithPath: p0]; }
id NSURL_absoluteString0(NSURL *THIS) { TRACE(NSURL); return [THIS absoluteString]; }
int NSURL_setProperty_forKey2(NSURL *THIS, id p0, id p1) { TRACE(NSURL); return [THIS setProperty: p0 forKey: p1] ? 1 : 0; }
id NSURL_host0(NSURL *THIS) { TRACE(NSURL); return [THIS host]; }
id NSURL_absoluteURL0(NSURL *THIS) { TRACE(NSURL); return [THIS absoluteURL]; }
