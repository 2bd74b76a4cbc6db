#import "Glue.h"
#import "Scripting.h"

GLUE_VERBOSE(NSWhoseSpecifier)
void NSWhoseSpecifier_setStartSubelementIdentifier1(NSWhoseSpecifier *THIS, int p0) { TRACE(NSWhoseSpecifier); [THIS setStartSubelementIdentifier: (NSWhoseSubelementIdentifier)p0]; }
id NSWhoseSpecifier_test0(NSWhoseSpecifier *THIS) { TRACE(NSWhoseSpecifier); return [THIS test]; }
void NSWhoseSpecifier_setStartSubelementIndex1(NSWhoseSpecifier *THIS, int p0) { TRACE(NSWhoseSpecifier); [THIS setStartSubelementIndex: p0]; }
void NSWhoseSpecifier_setEndSubelementIdentifier1(NSWhoseSpecifier *THIS, int p0) { TRACE(NSWhoseSpecifier); [THIS setEndSubelementIdentifier: (NSWhoseSubelementIdentifier)p0]; }
int NSWhoseSpecifier_endSubelementIdentifier0(NSWhoseSpecifier *THIS) { TRACE(NSWhoseSpecifier); return (int)[THIS endSubelementIdentifier]; }
void NSWhoseSpecifier_setEndSubelementIndex1(NSWhoseSpecifier *THIS, int p0) { TRACE(NSWhoseSpecifier); [THIS setEndSubelementIndex: p0]; }
void NSWhoseSpecifier_setTest1(NSWhoseSpecifier *THIS, id p0) { TRACE(NSWhoseSpecifier); [THIS setTest: p0]; }
int NSWhoseSpecifier_startSubelementIndex0(NSWhoseSpecifier *THIS) { TRACE(NSWhoseSpecifier); return (int)[THIS startSubelementIndex]; }
id NSWhoseSpecifier_initWithContainerClassDescription_containerSpecifier_key_test4(NSWhoseSpecifier *THIS, id p0, id p1, id p2, id p3) { TRACE(NSWhoseSpecifier); return [THIS initWithContainerClassDescription: p0 containerSpecifier: p1 key: p2 test: p3]; }
int NSWhoseSpecifier_endSubelementIndex0(NSWhoseSpecifier *THIS) { TRACE(NSWhoseSpecifier); return (int)[THIS endSubelementIndex]; }
int NSWhoseSpecifier_startSubelementIdentifier0(NSWhoseSpecifier *THIS) { TRACE(NSWhoseSpecifier); return (int)[THIS startSubelementIdentifier]; }
