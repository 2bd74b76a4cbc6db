#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSDeleteCommand)
id NSDeleteCommand_keySpecifier0(NSDeleteCommand *THIS) { TRACE(NSDeleteCommand); return [THIS keySpecifier]; }
void NSDeleteCommand_setReceiversSpecifier1(NSDeleteCommand *THIS, id p0) { TRACE(NSDeleteCommand); [THIS setReceiversSpecifier: p0]; }
