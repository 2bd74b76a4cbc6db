#import "Glue.h"

GLUE_VERBOSE(NSPortMessage)
unsigned NSPortMessage_msgid0(NSPortMessage *THIS) { TRACE(NSPortMessage); return [THIS msgid]; }
id NSPortMessage_components0(NSPortMessage *THIS) { TRACE(NSPortMessage); return [THIS components]; }
