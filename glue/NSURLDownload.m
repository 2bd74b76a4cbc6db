#import "Glue.h"

GLUE_VERBOSE(NSURLDownload)
id NSURLDownload_initWithRequest_delegate2(NSURLDownload *THIS, id p0, id p1) { TRACE(NSURLDownload); return [THIS initWithRequest: p0 delegate: p1]; }
void NSURLDownload_setDestination_allowOverwrite2(NSURLDownload *THIS, id p0, int p1) { TRACE(NSURLDownload); [THIS setDestination: p0 allowOverwrite: p1]; }
id NSURLDownload_request0(NSURLDownload *THIS) { TRACE(NSURLDownload); return [THIS request]; }
void NSURLDownload_cancel0(NSURLDownload *THIS) { TRACE(NSURLDownload); [THIS cancel]; }
