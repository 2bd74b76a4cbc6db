#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSLogicalTest)
id NSLogicalTest_initAndTestWithTests1(NSLogicalTest *THIS, id p0) { TRACE(NSLogicalTest); return [THIS initAndTestWithTests: p0]; }
id NSLogicalTest_initOrTestWithTests1(NSLogicalTest *THIS, id p0) { TRACE(NSLogicalTest); return [THIS initOrTestWithTests: p0]; }
id NSLogicalTest_initNotTestWithTest1(NSLogicalTest *THIS, id p0) { TRACE(NSLogicalTest); return [THIS initNotTestWithTest: p0]; }
