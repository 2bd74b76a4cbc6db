#import "Glue.h"

GLUE_VERBOSE(NSCachedURLResponse)
id NSCachedURLResponse_initWithResponse_data2(NSCachedURLResponse *THIS, id p0, id p1) { TRACE(NSCachedURLResponse); return [THIS initWithResponse: p0 data: p1]; }
id NSCachedURLResponse_response0(NSCachedURLResponse *THIS) { TRACE(NSCachedURLResponse); return [THIS response]; }
id NSCachedURLResponse_data0(NSCachedURLResponse *THIS) { TRACE(NSCachedURLResponse); return [THIS data]; }
