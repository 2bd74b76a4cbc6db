#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSScriptClassDescription)
id NSScriptClassDescription_initWithSuiteName_className_dictionary3(NSScriptClassDescription *THIS, NSString *p0, NSString *p1, NSDictionary *p2) { TRACE(NSScriptClassDescription); return [THIS initWithSuiteName: p0 className: p1 dictionary: p2]; }
id NSScriptClassDescription_className0(NSScriptClassDescription *THIS) { TRACE(NSScriptClassDescription); return [THIS className]; }
