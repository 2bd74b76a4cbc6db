#import "Glue.h"

GLUE_VERBOSE(NSURLCache)
unsigned NSURLCache_diskCapacity0(NSURLCache *THIS) { TRACE(NSURLCache); return U32([THIS diskCapacity]); }
void NSURLCache_removeAllCachedResponses0(NSURLCache *THIS) { TRACE(NSURLCache); [THIS removeAllCachedResponses]; }
id NSURLCache_initWithMemoryCapacity_diskCapacity_diskPath3(NSURLCache *THIS, unsigned p0, unsigned p1, id p2) { TRACE(NSURLCache); return [THIS initWithMemoryCapacity: p0 diskCapacity: p1 diskPath: p2]; }
id NSURLCache__sharedURLCache0(Class CLASS) { TRACE(NSURLCache); return [CLASS sharedURLCache]; }
void NSURLCache_setMemoryCapacity1(NSURLCache *THIS, unsigned p0) { TRACE(NSURLCache); [THIS setMemoryCapacity: p0]; }
void NSURLCache_removeCachedResponseForRequest1(NSURLCache *THIS, id p0) { TRACE(NSURLCache); [THIS removeCachedResponseForRequest: p0]; }
unsigned NSURLCache_currentDiskUsage0(NSURLCache *THIS) { TRACE(NSURLCache); return U32([THIS currentDiskUsage]); }
void NSURLCache_setDiskCapacity1(NSURLCache *THIS, unsigned p0) { TRACE(NSURLCache); [THIS setDiskCapacity: p0]; }
unsigned NSURLCache_memoryCapacity0(NSURLCache *THIS) { TRACE(NSURLCache); return U32([THIS memoryCapacity]); }
unsigned NSURLCache_currentMemoryUsage0(NSURLCache *THIS) { TRACE(NSURLCache); return U32([THIS currentMemoryUsage]); }
id NSURLCache_cachedResponseForRequest1(NSURLCache *THIS, id p0) { TRACE(NSURLCache); return [THIS cachedResponseForRequest: p0]; }
void NSURLCache__setSharedURLCache1(Class CLASS, id p0) { TRACE(NSURLCache); [CLASS setSharedURLCache: p0]; }
void NSURLCache_storeCachedResponse_forRequest2(NSURLCache *THIS, id p0, id p1) { TRACE(NSURLCache); [THIS storeCachedResponse: p0 forRequest: p1]; }
