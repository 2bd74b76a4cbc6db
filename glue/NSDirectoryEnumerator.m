#import "Glue.h"

GLUE_VERBOSE(NSDirectoryEnumerator)
