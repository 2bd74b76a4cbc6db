#import "Glue.h"

GLUE_VERBOSE(NSSerializer)
void NSSerializer__serializePropertyList_intoData2(Class CLASS, id p0, NSMutableData *p1) { TRACE(NSSerializer); [CLASS serializePropertyList: p0 intoData: p1]; }
id NSSerializer__serializePropertyList1(Class CLASS, id p0) { TRACE(NSSerializer); return [CLASS serializePropertyList: p0]; }
