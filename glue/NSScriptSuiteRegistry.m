#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSScriptSuiteRegistry)
id NSScriptSuiteRegistry_bundleForSuite1(NSScriptSuiteRegistry *THIS, id p0) { TRACE(NSScriptSuiteRegistry); return [THIS bundleForSuite: p0]; }
id NSScriptSuiteRegistry_commandDescriptionsInSuite1(NSScriptSuiteRegistry *THIS, id p0) { TRACE(NSScriptSuiteRegistry); return [THIS commandDescriptionsInSuite: p0]; }
id NSScriptSuiteRegistry_suiteNames0(NSScriptSuiteRegistry *THIS) { TRACE(NSScriptSuiteRegistry); return [THIS suiteNames]; }
void NSScriptSuiteRegistry__setSharedScriptSuiteRegistry1(Class CLASS, id p0) { TRACE(NSScriptSuiteRegistry); [CLASS setSharedScriptSuiteRegistry: p0]; }
void NSScriptSuiteRegistry_loadSuitesFromBundle1(NSScriptSuiteRegistry *THIS, id p0) { TRACE(NSScriptSuiteRegistry); [THIS loadSuitesFromBundle: p0]; }
id NSScriptSuiteRegistry_suiteForAppleEventCode1(NSScriptSuiteRegistry *THIS, unsigned p0) { TRACE(NSScriptSuiteRegistry); return [THIS suiteForAppleEventCode: p0]; }
id NSScriptSuiteRegistry_classDescriptionWithAppleEventCode1(NSScriptSuiteRegistry *THIS, unsigned p0) { TRACE(NSScriptSuiteRegistry); return [THIS classDescriptionWithAppleEventCode: p0]; }
id NSScriptSuiteRegistry_aeteResource1(NSScriptSuiteRegistry *THIS, id p0) { TRACE(NSScriptSuiteRegistry); return [THIS aeteResource: p0]; }
void NSScriptSuiteRegistry_registerCommandDescription1(NSScriptSuiteRegistry *THIS, id p0) { TRACE(NSScriptSuiteRegistry); [THIS registerCommandDescription: p0]; }
void NSScriptSuiteRegistry_loadSuiteWithDictionary_fromBundle2(NSScriptSuiteRegistry *THIS, id p0, id p1) { TRACE(NSScriptSuiteRegistry); [THIS loadSuiteWithDictionary: p0 fromBundle: p1]; }
id NSScriptSuiteRegistry__sharedScriptSuiteRegistry0(Class CLASS) { TRACE(NSScriptSuiteRegistry); return [CLASS sharedScriptSuiteRegistry]; }
id NSScriptSuiteRegistry_classDescriptionsInSuite1(NSScriptSuiteRegistry *THIS, id p0) { TRACE(NSScriptSuiteRegistry); return [THIS classDescriptionsInSuite: p0]; }
unsigned NSScriptSuiteRegistry_appleEventCodeForSuite1(NSScriptSuiteRegistry *THIS, id p0) { TRACE(NSScriptSuiteRegistry); return U32([THIS appleEventCodeForSuite: p0]); }
void NSScriptSuiteRegistry_registerClassDescription1(NSScriptSuiteRegistry *THIS, id p0) { TRACE(NSScriptSuiteRegistry); [THIS registerClassDescription: p0]; }
id NSScriptSuiteRegistry_commandDescriptionWithAppleEventClass_andAppleEventCode2(NSScriptSuiteRegistry *THIS, unsigned p0, unsigned p1) { TRACE(NSScriptSuiteRegistry); return [THIS commandDescriptionWithAppleEventClass: p0 andAppleEventCode: p1]; }
