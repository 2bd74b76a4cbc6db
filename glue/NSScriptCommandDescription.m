#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSScriptCommandDescription)
id NSScriptCommandDescription_createCommandInstanceWithZone1(NSScriptCommandDescription *THIS, NSZone *p0) { TRACE(NSScriptCommandDescription); return [THIS createCommandInstanceWithZone: p0]; }
unsigned NSScriptCommandDescription_appleEventCodeForReturnType0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return U32([THIS appleEventCodeForReturnType]); }
int NSScriptCommandDescription_isOptionalArgumentWithName1(NSScriptCommandDescription *THIS, id p0) { TRACE(NSScriptCommandDescription); return [THIS isOptionalArgumentWithName: p0] ? 1 : 0; }
id NSScriptCommandDescription_commandClassName0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return [THIS commandClassName]; }
id NSScriptCommandDescription_suiteName0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return [THIS suiteName]; }
unsigned NSScriptCommandDescription_appleEventCode0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return U32([THIS appleEventCode]); }
id NSScriptCommandDescription_initWithCoder1(NSScriptCommandDescription *THIS, id p0) { TRACE(NSScriptCommandDescription); return [THIS initWithCoder: p0]; }
unsigned NSScriptCommandDescription_appleEventCodeForArgumentWithName1(NSScriptCommandDescription *THIS, id p0) { TRACE(NSScriptCommandDescription); return U32([THIS appleEventCodeForArgumentWithName: p0]); }
id NSScriptCommandDescription_returnType0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return [THIS returnType]; }
id NSScriptCommandDescription_argumentNames0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return [THIS argumentNames]; }
id NSScriptCommandDescription_createCommandInstance0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return [THIS createCommandInstance]; }
id NSScriptCommandDescription_initWithSuiteName_commandName_dictionary3(NSScriptCommandDescription *THIS, id p0, id p1, id p2) { TRACE(NSScriptCommandDescription); return [THIS initWithSuiteName: p0 commandName: p1 dictionary: p2]; }
id NSScriptCommandDescription_typeForArgumentWithName1(NSScriptCommandDescription *THIS, id p0) { TRACE(NSScriptCommandDescription); return [THIS typeForArgumentWithName: p0]; }
unsigned NSScriptCommandDescription_appleEventClassCode0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return U32([THIS appleEventClassCode]); }
id NSScriptCommandDescription_commandName0(NSScriptCommandDescription *THIS) { TRACE(NSScriptCommandDescription); return [THIS commandName]; }
