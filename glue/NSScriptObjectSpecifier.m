#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSScriptObjectSpecifier)
id NSScriptObjectSpecifier_initWithContainerSpecifier_key2(id THIS, id p0, NSString *p1) { TRACE(NSScriptObjectSpecifier); return [THIS initWithContainerSpecifier: p0 key: p1]; }
id NSScriptObjectSpecifier_initWithContainerClassDescription_containerSpecifier_key3(id THIS, id p0, id p1, NSString *p2) { TRACE(NSScriptObjectSpecifier); return [THIS initWithContainerClassDescription: p0 containerSpecifier: p1 key: p2]; }
id NSScriptObjectSpecifier_initWithCoder1(id THIS, NSCoder *p0) { TRACE(NSScriptObjectSpecifier); return [THIS initWithCoder: p0]; }
id NSScriptObjectSpecifier_objectsByEvaluatingWithContainers1(id THIS, id p0) { TRACE(NSScriptObjectSpecifier); return [THIS objectsByEvaluatingWithContainers: p0]; }
id NSScriptObjectSpecifier_objectsByEvaluatingSpecifier0(id THIS) { TRACE(NSScriptObjectSpecifier); return [THIS objectsByEvaluatingSpecifier]; }
int NSScriptObjectSpecifier_evaluationErrorNumber0(id THIS) { TRACE(NSScriptObjectSpecifier); return (int)[THIS evaluationErrorNumber]; }
id NSScriptObjectSpecifier_key0(id THIS) { TRACE(NSScriptObjectSpecifier); return [THIS key]; }
id NSScriptObjectSpecifier_containerSpecifier0(id THIS) { TRACE(NSScriptObjectSpecifier); return [THIS containerSpecifier]; }
