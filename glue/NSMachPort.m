#import "Glue.h"

/* NSMachPort is the stub in stubs/; GNUstep's NSPort declares its selectors. */
GLUE_VERBOSE(NSMachPort)
void NSMachPort_removeFromRunLoop_forMode2(NSPort *THIS, NSRunLoop *p0, NSString *p1) { TRACE(NSMachPort); [p0 removePort: THIS forMode: p1]; }
id NSMachPort_initWithMachPort1(NSPort *THIS, int p0) { TRACE(NSMachPort); return [THIS initWithMachPort: p0]; }
void NSMachPort_scheduleInRunLoop_forMode2(NSPort *THIS, NSRunLoop *p0, NSString *p1) { TRACE(NSMachPort); [p0 addPort: THIS forMode: p1]; }
id NSMachPort__portWithMachPort1(Class CLASS, int p0) { TRACE(NSMachPort); return [CLASS portWithMachPort: p0]; }
int NSMachPort_machPort0(NSPort *THIS) { TRACE(NSMachPort); return (int)[THIS machPort]; }
