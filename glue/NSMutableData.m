#import "Glue.h"

GLUE_VERBOSE(NSMutableData)
void NSMutableData_appendData1(NSMutableData *THIS, NSData *p0) { TRACE(NSMutableData); [THIS appendData: p0]; }
