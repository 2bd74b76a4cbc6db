#import "Glue.h"

GLUE_VERBOSE(NSArchiver)
id NSArchiver__archivedDataWithRootObject1(Class CLASS, id p0) { TRACE(NSArchiver); return [CLASS archivedDataWithRootObject: p0]; }
void NSArchiver_encodeConditionalObject1(NSArchiver *THIS, id p0) { TRACE(NSArchiver); [THIS encodeConditionalObject: p0]; }
id NSArchiver_classNameEncodedForTrueClassName1(NSArchiver *THIS, id p0) { TRACE(NSArchiver); return [THIS classNameEncodedForTrueClassName: p0]; }
int NSArchiver__archiveRootObject_toFile2(Class CLASS, id p0, id p1) { TRACE(NSArchiver); return [CLASS archiveRootObject: p0 toFile: p1] ? 1 : 0; }
id NSArchiver_initForWritingWithMutableData1(NSArchiver *THIS, NSMutableData *p0) { TRACE(NSArchiver); return [THIS initForWritingWithMutableData: p0]; }
void NSArchiver_replaceObject_withObject2(NSArchiver *THIS, id p0, id p1) { TRACE(NSArchiver); [THIS replaceObject: p0 withObject: p1]; }
id NSArchiver_archiverData0(NSArchiver *THIS) { TRACE(NSArchiver); return [THIS archiverData]; }
void NSArchiver_encodeRootObject1(NSArchiver *THIS, id p0) { TRACE(NSArchiver); [THIS encodeRootObject: p0]; }
void NSArchiver_encodeClassName_intoClassName2(NSArchiver *THIS, id p0, id p1) { TRACE(NSArchiver); [THIS encodeClassName: p0 intoClassName: p1]; }
