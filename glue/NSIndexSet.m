#import "Glue.h"

GLUE_VERBOSE(NSIndexSet)
id NSIndexSet__indexSetWithIndexesInRange1(Class CLASS, NSRange p0) { TRACE(NSIndexSet); return [CLASS indexSetWithIndexesInRange: p0]; }
unsigned NSIndexSet_count0(NSIndexSet *THIS) { TRACE(NSIndexSet); return U32([THIS count]); }
