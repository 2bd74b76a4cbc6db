#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSMoveCommand)
id NSMoveCommand_keySpecifier0(NSMoveCommand *THIS) { TRACE(NSMoveCommand); return [THIS keySpecifier]; }
void NSMoveCommand_setReceiversSpecifier1(NSMoveCommand *THIS, id p0) { TRACE(NSMoveCommand); [THIS setReceiversSpecifier: p0]; }
