#import "Glue.h"
#import "NSURLHandle.h"

GLUE_VERBOSE(NSURLHandle)
void NSURLHandle_cancelLoadInBackground0(NSURLHandle *THIS) { TRACE(NSURLHandle); [THIS cancelLoadInBackground]; }
Class NSURLHandle__URLHandleClassForURL1(Class CLASS, id p0) { TRACE(NSURLHandle); return [CLASS URLHandleClassForURL: p0]; }
unsigned NSURLHandle_status0(NSURLHandle *THIS) { TRACE(NSURLHandle); return U32([THIS status]); }
long long NSURLHandle_expectedResourceDataSize0(NSURLHandle *THIS) { TRACE(NSURLHandle); return [THIS expectedResourceDataSize]; }
void NSURLHandle_didLoadBytes_loadComplete2(NSURLHandle *THIS, id p0, int p1) { TRACE(NSURLHandle); [THIS didLoadBytes: p0 loadComplete: p1]; }
void NSURLHandle_beginLoadInBackground0(NSURLHandle *THIS) { TRACE(NSURLHandle); [THIS beginLoadInBackground]; }
id NSURLHandle_propertyForKeyIfAvailable1(NSURLHandle *THIS, id p0) { TRACE(NSURLHandle); return [THIS propertyForKeyIfAvailable: p0]; }
void NSURLHandle_loadInBackground0(NSURLHandle *THIS) { TRACE(NSURLHandle); [THIS loadInBackground]; }
int NSURLHandle__canInitWithURL1(Class CLASS, id p0) { TRACE(NSURLHandle); return [CLASS canInitWithURL: p0] ? 1 : 0; }
id NSURLHandle__cachedHandleForURL1(Class CLASS, id p0) { TRACE(NSURLHandle); return [CLASS cachedHandleForURL: p0]; }
id NSURLHandle_resourceData0(NSURLHandle *THIS) { TRACE(NSURLHandle); return [THIS resourceData]; }
id NSURLHandle_loadInForeground0(NSURLHandle *THIS) { TRACE(NSURLHandle); return [THIS loadInForeground]; }
id NSURLHandle_availableResourceData0(NSURLHandle *THIS) { TRACE(NSURLHandle); return [THIS availableResourceData]; }
id NSURLHandle_propertyForKey1(NSURLHandle *THIS, id p0) { TRACE(NSURLHandle); return [THIS propertyForKey: p0]; }
id NSURLHandle_initWithURL_cached2(NSURLHandle *THIS, id p0, int p1) { TRACE(NSURLHandle); return [THIS initWithURL: p0 cached: p1]; }
void NSURLHandle__registerURLHandleClass1(Class CLASS, Class p0) { TRACE(NSURLHandle); [CLASS registerURLHandleClass: p0]; }
int NSURLHandle_writeData1(NSURLHandle *THIS, id p0) { TRACE(NSURLHandle); return [THIS writeData: p0] ? 1 : 0; }
void NSURLHandle_backgroundLoadDidFailWithReason1(NSURLHandle *THIS, id p0) { TRACE(NSURLHandle); [THIS backgroundLoadDidFailWithReason: p0]; }
void NSURLHandle_flushCachedData0(NSURLHandle *THIS) { TRACE(NSURLHandle); [THIS flushCachedData]; }
int NSURLHandle_writeProperty_forKey2(NSURLHandle *THIS, id p0, id p1) { TRACE(NSURLHandle); return [THIS writeProperty: p0 forKey: p1] ? 1 : 0; }
void NSURLHandle_endLoadInBackground0(NSURLHandle *THIS) { TRACE(NSURLHandle); [THIS endLoadInBackground]; }
id NSURLHandle_failureReason0(NSURLHandle *THIS) { TRACE(NSURLHandle); return [THIS failureReason]; }
