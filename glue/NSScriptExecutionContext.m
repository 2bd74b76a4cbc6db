#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSScriptExecutionContext)
void NSScriptExecutionContext_setRangeContainerObject1(NSScriptExecutionContext *THIS, id p0) { TRACE(NSScriptExecutionContext); [THIS setRangeContainerObject: p0]; }
void NSScriptExecutionContext_setTopLevelObject1(NSScriptExecutionContext *THIS, id p0) { TRACE(NSScriptExecutionContext); [THIS setTopLevelObject: p0]; }
id NSScriptExecutionContext_topLevelObject0(NSScriptExecutionContext *THIS) { TRACE(NSScriptExecutionContext); return [THIS topLevelObject]; }
id NSScriptExecutionContext_objectBeingTested0(NSScriptExecutionContext *THIS) { TRACE(NSScriptExecutionContext); return [THIS objectBeingTested]; }
id NSScriptExecutionContext_rangeContainerObject0(NSScriptExecutionContext *THIS) { TRACE(NSScriptExecutionContext); return [THIS rangeContainerObject]; }
void NSScriptExecutionContext_setObjectBeingTested1(NSScriptExecutionContext *THIS, id p0) { TRACE(NSScriptExecutionContext); [THIS setObjectBeingTested: p0]; }
id NSScriptExecutionContext__sharedScriptExecutionContext0(Class CLASS) { TRACE(NSScriptExecutionContext); return [CLASS sharedScriptExecutionContext]; }
