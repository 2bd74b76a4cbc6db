#import "Glue.h"

GLUE_VERBOSE(NSURLResponse)
GLUE_VERBOSE(NSHTTPURLResponse)
id NSURLResponse_initWithURL_MIMEType_expectedContentLength_textEncodingName4(NSURLResponse *THIS, id p0, id p1, int p2, id p3) { TRACE(NSURLResponse); return [THIS initWithURL: p0 MIMEType: p1 expectedContentLength: p2 textEncodingName: p3]; }
id NSURLResponse_MIMEType0(NSURLResponse *THIS) { TRACE(NSURLResponse); return [THIS MIMEType]; }
int NSHTTPURLResponse_statusCode0(NSHTTPURLResponse *THIS) { TRACE(NSHTTPURLResponse); return (int)[THIS statusCode]; }
