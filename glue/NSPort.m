#import "Glue.h"

GLUE_VERBOSE(NSPort)
id NSPort_delegate0(NSPort *THIS) { TRACE(NSPort); return [THIS delegate]; }
void NSPort_invalidate0(NSPort *THIS) { TRACE(NSPort); [THIS invalidate]; }
id NSPort__allocWithZone1(Class CLASS, NSZone *p0) { TRACE(NSPort); return [CLASS allocWithZone: p0]; }
/* GNUstep ports have no removeFromRunLoop:forMode:; the run loop removes the port. */
void NSPort_removeFromRunLoop_forMode2(NSPort *THIS, NSRunLoop *p0, NSString *p1) { TRACE(NSPort); [p0 removePort: THIS forMode: p1]; }
int NSPort_isValid0(NSPort *THIS) { TRACE(NSPort); return [THIS isValid] ? 1 : 0; }
int NSPort_sendBeforeDate_components_from_reserved4(NSPort *THIS, NSDate *p0, NSMutableArray *p1, NSPort *p2, unsigned p3) { TRACE(NSPort); return [THIS sendBeforeDate: p0 components: p1 from: p2 reserved: p3] ? 1 : 0; }
int NSPort_sendBeforeDate_msgid_components_from_reserved5(NSPort *THIS, NSDate *p0, unsigned p1, NSMutableArray *p2, NSPort *p3, unsigned p4) { TRACE(NSPort); return [THIS sendBeforeDate: p0 msgid: p1 components: p2 from: p3 reserved: p4] ? 1 : 0; }
/* GNUstep ports have no scheduleInRunLoop:forMode:; the run loop adds the port. */
void NSPort_scheduleInRunLoop_forMode2(NSPort *THIS, NSRunLoop *p0, NSString *p1) { TRACE(NSPort); [p0 addPort: THIS forMode: p1]; }
id NSPort_initWithCoder1(NSPort *THIS, NSCoder *p0) { TRACE(NSPort); return [THIS initWithCoder: p0]; }
unsigned NSPort_reservedSpaceLength0(NSPort *THIS) { TRACE(NSPort); return U32([THIS reservedSpaceLength]); }
void NSPort_removeConnection_fromRunLoop_forMode3(NSPort *THIS, NSConnection *p0, NSRunLoop *p1, NSString *p2) { TRACE(NSPort); [THIS removeConnection: p0 fromRunLoop: p1 forMode: p2]; }
void NSPort_addConnection_toRunLoop_forMode3(NSPort *THIS, NSConnection *p0, NSRunLoop *p1, NSString *p2) { TRACE(NSPort); [THIS addConnection: p0 toRunLoop: p1 forMode: p2]; }
void NSPort_setDelegate1(NSPort *THIS, id p0) { TRACE(NSPort); [THIS setDelegate: p0]; }
id NSPort__port0(Class CLASS) { TRACE(NSPort); return [CLASS port]; }
