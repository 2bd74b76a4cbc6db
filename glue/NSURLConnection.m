#import "Glue.h"

GLUE_VERBOSE(NSURLConnection)
id NSURLConnection__sendSynchronousRequest_returningResponse_error3(Class CLASS, id p0, id *p1, id *p2) { TRACE(NSURLConnection); return [CLASS sendSynchronousRequest: p0 returningResponse: p1 error: p2]; }
id NSURLConnection__connectionWithRequest_delegate2(Class CLASS, id p0, id p1) { TRACE(NSURLConnection); return [CLASS connectionWithRequest: p0 delegate: p1]; }
int NSURLConnection__canHandleRequest1(Class CLASS, id p0) { TRACE(NSURLConnection); return [CLASS canHandleRequest: p0] ? 1 : 0; }
id NSURLConnection_initWithRequest_delegate2(NSURLConnection *THIS, id p0, id p1) { TRACE(NSURLConnection); return [THIS initWithRequest: p0 delegate: p1]; }
void NSURLConnection_cancel0(NSURLConnection *THIS) { TRACE(NSURLConnection); [THIS cancel]; }
