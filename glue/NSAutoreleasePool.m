#import "Glue.h"
#import "NSAutoreleasePoolDebug.h"

GLUE_VERBOSE(NSAutoreleasePool)
unsigned NSAutoreleasePool__poolCountHighWaterResolution0(Class CLASS) { TRACE(NSAutoreleasePool); return U32([CLASS poolCountHighWaterResolution]); }
void NSAutoreleasePool__setPoolCountHighWaterResolution1(Class CLASS, unsigned p0) { TRACE(NSAutoreleasePool); [CLASS setPoolCountHighWaterResolution: p0]; }
unsigned NSAutoreleasePool__autoreleasedObjectCount0(Class CLASS) { TRACE(NSAutoreleasePool); return U32([CLASS autoreleasedObjectCount]); }
void NSAutoreleasePool_addObject1(NSAutoreleasePool *THIS, id p0) { TRACE(NSAutoreleasePool); [THIS addObject: p0]; }
unsigned NSAutoreleasePool__topAutoreleasePoolCount0(Class CLASS) { TRACE(NSAutoreleasePool); return U32([CLASS topAutoreleasePoolCount]); }
void NSAutoreleasePool__enableRelease1(Class CLASS, int p0) { TRACE(NSAutoreleasePool); [CLASS enableRelease: p0]; }
void NSAutoreleasePool__showPools0(Class CLASS) { TRACE(NSAutoreleasePool); [CLASS showPools]; }
void NSAutoreleasePool__enableFreedObjectCheck1(Class CLASS, int p0) { TRACE(NSAutoreleasePool); [CLASS enableFreedObjectCheck: p0]; }
void NSAutoreleasePool__resetTotalAutoreleasedObjects0(Class CLASS) { TRACE(NSAutoreleasePool); [CLASS resetTotalAutoreleasedObjects]; }
unsigned NSAutoreleasePool__totalAutoreleasedObjects0(Class CLASS) { TRACE(NSAutoreleasePool); return U32([CLASS totalAutoreleasedObjects]); }
void NSAutoreleasePool__setPoolCountHighWaterMark1(Class CLASS, unsigned p0) { TRACE(NSAutoreleasePool); [CLASS setPoolCountHighWaterMark: p0]; }
void NSAutoreleasePool__addObject1(Class CLASS, id p0) { TRACE(NSAutoreleasePool); [CLASS addObject: p0]; }
unsigned NSAutoreleasePool__poolCountHighWaterMark0(Class CLASS) { TRACE(NSAutoreleasePool); return U32([CLASS poolCountHighWaterMark]); }
