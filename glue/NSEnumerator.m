#import "Glue.h"

GLUE_VERBOSE(NSEnumerator)
id NSEnumerator_nextObject0(NSEnumerator *THIS) { TRACE(NSEnumerator); return [THIS nextObject]; }
id NSEnumerator_allObjects0(NSEnumerator *THIS) { TRACE(NSEnumerator); return [THIS allObjects]; }
