#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSScriptWhoseTest)
int NSScriptWhoseTest_isTrue0(NSScriptWhoseTest *THIS) { TRACE(NSScriptWhoseTest); return [THIS isTrue] ? 1 : 0; }
id NSScriptWhoseTest_initWithCoder1(NSScriptWhoseTest *THIS, id p0) { TRACE(NSScriptWhoseTest); return [THIS initWithCoder: p0]; }
