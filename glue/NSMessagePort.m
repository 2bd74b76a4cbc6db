#import "Glue.h"

GLUE_VERBOSE(NSMessagePort)
