#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSScriptCommand)
void NSScriptCommand_suspendExecution0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); [THIS suspendExecution]; }
void NSScriptCommand_setReceiversSpecifier1(NSScriptCommand *THIS, id p0) { TRACE(NSScriptCommand); [THIS setReceiversSpecifier: p0]; }
id NSScriptCommand_performDefaultImplementation0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS performDefaultImplementation]; }
id NSScriptCommand_executeCommand0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS executeCommand]; }
id NSScriptCommand_evaluatedArguments0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS evaluatedArguments]; }
void NSScriptCommand_setScriptErrorString1(NSScriptCommand *THIS, id p0) { TRACE(NSScriptCommand); [THIS setScriptErrorString: p0]; }
id NSScriptCommand_evaluatedReceivers0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS evaluatedReceivers]; }
int NSScriptCommand_scriptErrorNumber0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return (int)[THIS scriptErrorNumber]; }
id NSScriptCommand_initWithCoder1(NSScriptCommand *THIS, id p0) { TRACE(NSScriptCommand); return [THIS initWithCoder: p0]; }
id NSScriptCommand_arguments0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS arguments]; }
void NSScriptCommand_setArguments1(NSScriptCommand *THIS, id p0) { TRACE(NSScriptCommand); [THIS setArguments: p0]; }
void NSScriptCommand_resumeExecutionWithResult1(NSScriptCommand *THIS, id p0) { TRACE(NSScriptCommand); [THIS resumeExecutionWithResult: p0]; }
id NSScriptCommand__currentCommand0(Class CLASS) { TRACE(NSScriptCommand); return [CLASS currentCommand]; }
void NSScriptCommand_setScriptErrorNumber1(NSScriptCommand *THIS, int p0) { TRACE(NSScriptCommand); [THIS setScriptErrorNumber: p0]; }
id NSScriptCommand_directParameter0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS directParameter]; }
id NSScriptCommand_receiversSpecifier0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS receiversSpecifier]; }
id NSScriptCommand_appleEvent0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS appleEvent]; }
void NSScriptCommand_setDirectParameter1(NSScriptCommand *THIS, id p0) { TRACE(NSScriptCommand); [THIS setDirectParameter: p0]; }
int NSScriptCommand_isWellFormed0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS isWellFormed] ? 1 : 0; }
id NSScriptCommand_scriptErrorString0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS scriptErrorString]; }
id NSScriptCommand_initWithCommandDescription1(NSScriptCommand *THIS, id p0) { TRACE(NSScriptCommand); return [THIS initWithCommandDescription: p0]; }
id NSScriptCommand_commandDescription0(NSScriptCommand *THIS) { TRACE(NSScriptCommand); return [THIS commandDescription]; }
