#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSCloneCommand)
id NSCloneCommand_keySpecifier0(NSCloneCommand *THIS) { TRACE(NSCloneCommand); return [THIS keySpecifier]; }
void NSCloneCommand_setReceiversSpecifier1(NSCloneCommand *THIS, id p0) { TRACE(NSCloneCommand); [THIS setReceiversSpecifier: p0]; }
