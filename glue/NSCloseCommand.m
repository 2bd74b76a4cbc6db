#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSCloseCommand)
int NSCloseCommand_saveOptions0(NSCloseCommand *THIS) { TRACE(NSCloseCommand); return (int)[THIS saveOptions]; }
