/* Scripting.h: what stubs/Scripting.m adds (Cocoa scripting, which GNUstep lacks), declared for the
 * glue. The classes GNUstep registers empty get their methods by category. */
#import <Foundation/Foundation.h>

typedef uint32_t FourCharCode;
typedef enum { NSIndexSubelement, NSEverySubelement, NSMiddleSubelement, NSRandomSubelement, NSNoSubelement } NSWhoseSubelementIdentifier;
typedef enum { NSSaveOptionsYes, NSSaveOptionsNo, NSSaveOptionsAsk } NSSaveOptions;
enum { NSNoSpecifierError, NSNoTopLevelContainersSpecifierError, NSContainerSpecifierError, NSUnknownKeySpecifierError,
  NSInvalidIndexSpecifierError };
enum { NSNoScriptError, NSReceiverEvaluationScriptError, NSKeySpecifierEvaluationScriptError, NSArgumentEvaluationScriptError,
  NSReceiversCantHandleCommandScriptError, NSRequiredArgumentsMissingScriptError };

@interface NSScriptClassDescription (Scripting)
- (id) initWithSuiteName: (NSString *)s className: (NSString *)n dictionary: (NSDictionary *)d;
- (NSString *) suiteName;
- (NSString *) className;
- (FourCharCode) appleEventCode;
@end

@interface NSScriptObjectSpecifier : NSObject <NSCoding>
{ NSScriptClassDescription *_classDescription; NSScriptObjectSpecifier *_container; NSString *_key; NSInteger _error; }
- (id) initWithContainerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k;
- (id) initWithContainerClassDescription: (NSScriptClassDescription *)d containerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k;
- (NSScriptObjectSpecifier *) containerSpecifier;
- (NSString *) key;
- (NSInteger) evaluationErrorNumber;
- (id) containerObject;
- (id) objectsByEvaluatingSpecifier;
- (id) objectsByEvaluatingWithContainers: (id)containers;
- (id) pick: (id)elements;
@end

@interface NSNameSpecifier : NSScriptObjectSpecifier { NSString *_name; }
- (id) initWithContainerClassDescription: (NSScriptClassDescription *)d containerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k name: (NSString *)n;
- (NSString *) name;
- (void) setName: (NSString *)n;
@end

@interface NSMiddleSpecifier : NSScriptObjectSpecifier
@end

@interface NSScriptWhoseTest : NSObject <NSCoding>
- (BOOL) isTrue;
@end

@interface NSLogicalTest : NSScriptWhoseTest { int _op; NSArray *_tests; }
- (id) initAndTestWithTests: (NSArray *)t;
- (id) initOrTestWithTests: (NSArray *)t;
- (id) initNotTestWithTest: (NSScriptWhoseTest *)t;
@end

@interface NSWhoseSpecifier : NSScriptObjectSpecifier
{ NSScriptWhoseTest *_test; NSWhoseSubelementIdentifier _start, _end; NSInteger _startIndex, _endIndex; }
- (id) initWithContainerClassDescription: (NSScriptClassDescription *)d containerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k test: (NSScriptWhoseTest *)t;
- (NSScriptWhoseTest *) test;
- (void) setTest: (NSScriptWhoseTest *)t;
- (NSWhoseSubelementIdentifier) startSubelementIdentifier;
- (void) setStartSubelementIdentifier: (NSWhoseSubelementIdentifier)i;
- (NSInteger) startSubelementIndex;
- (void) setStartSubelementIndex: (NSInteger)i;
- (NSWhoseSubelementIdentifier) endSubelementIdentifier;
- (void) setEndSubelementIdentifier: (NSWhoseSubelementIdentifier)i;
- (NSInteger) endSubelementIndex;
- (void) setEndSubelementIndex: (NSInteger)i;
@end

@interface NSScriptExecutionContext (Scripting)
+ (NSScriptExecutionContext *) sharedScriptExecutionContext;
- (id) topLevelObject;
- (void) setTopLevelObject: (id)o;
- (id) objectBeingTested;
- (void) setObjectBeingTested: (id)o;
- (id) rangeContainerObject;
- (void) setRangeContainerObject: (id)o;
@end

@interface NSScriptCoercionHandler (Scripting)
+ (NSScriptCoercionHandler *) sharedCoercionHandler;
- (id) coerceValue: (id)v toClass: (Class)t;
- (void) registerCoercer: (id)o selector: (SEL)s toConvertFromClass: (Class)f toClass: (Class)t;
@end

@class NSScriptCommand;
@interface NSScriptCommandDescription (Scripting) <NSCoding>
- (id) initWithSuiteName: (NSString *)s commandName: (NSString *)n dictionary: (NSDictionary *)d;
- (NSString *) suiteName;
- (NSString *) commandName;
- (NSString *) commandClassName;
- (FourCharCode) appleEventClassCode;
- (FourCharCode) appleEventCode;
- (NSString *) returnType;
- (FourCharCode) appleEventCodeForReturnType;
- (NSArray *) argumentNames;
- (NSString *) typeForArgumentWithName: (NSString *)n;
- (FourCharCode) appleEventCodeForArgumentWithName: (NSString *)n;
- (BOOL) isOptionalArgumentWithName: (NSString *)n;
- (NSScriptCommand *) createCommandInstance;
- (NSScriptCommand *) createCommandInstanceWithZone: (NSZone *)z;
@end

@interface NSScriptCommand (Scripting) <NSCoding>
+ (NSScriptCommand *) currentCommand;
- (id) initWithCommandDescription: (NSScriptCommandDescription *)d;
- (NSScriptCommandDescription *) commandDescription;
- (NSScriptObjectSpecifier *) receiversSpecifier;
- (void) setReceiversSpecifier: (NSScriptObjectSpecifier *)s;
- (NSDictionary *) arguments;
- (void) setArguments: (NSDictionary *)a;
- (id) directParameter;
- (void) setDirectParameter: (id)p;
- (NSInteger) scriptErrorNumber;
- (void) setScriptErrorNumber: (NSInteger)n;
- (NSString *) scriptErrorString;
- (void) setScriptErrorString: (NSString *)s;
- (NSAppleEventDescriptor *) appleEvent;
- (id) evaluatedReceivers;
- (NSDictionary *) evaluatedArguments;
- (BOOL) isWellFormed;
- (id) performDefaultImplementation;
- (id) executeCommand;
- (void) suspendExecution;
- (void) resumeExecutionWithResult: (id)r;
@end

@interface NSScriptSuiteRegistry (Scripting)
+ (NSScriptSuiteRegistry *) sharedScriptSuiteRegistry;
+ (void) setSharedScriptSuiteRegistry: (NSScriptSuiteRegistry *)r;
- (void) loadSuitesFromBundle: (NSBundle *)b;
- (void) loadSuiteWithDictionary: (NSDictionary *)d fromBundle: (NSBundle *)b;
- (void) registerCommandDescription: (NSScriptCommandDescription *)c;
- (void) registerClassDescription: (NSScriptClassDescription *)c;
- (NSArray *) suiteNames;
- (NSBundle *) bundleForSuite: (NSString *)n;
- (FourCharCode) appleEventCodeForSuite: (NSString *)n;
- (NSString *) suiteForAppleEventCode: (FourCharCode)c;
- (NSDictionary *) commandDescriptionsInSuite: (NSString *)n;
- (NSDictionary *) classDescriptionsInSuite: (NSString *)n;
- (NSScriptCommandDescription *) commandDescriptionWithAppleEventClass: (FourCharCode)cl andAppleEventCode: (FourCharCode)c;
- (NSScriptClassDescription *) classDescriptionWithAppleEventCode: (FourCharCode)c;
- (NSData *) aeteResource: (NSString *)language;
@end

@interface NSGetCommand : NSScriptCommand
@end

@interface NSCountCommand : NSScriptCommand
@end

@interface NSCloseCommand : NSScriptCommand
- (NSSaveOptions) saveOptions;
@end

@interface NSCreateCommand : NSScriptCommand
- (NSScriptClassDescription *) createClassDescription;
- (NSDictionary *) resolvedKeyDictionary;
@end

@interface NSDeleteCommand : NSScriptCommand
- (NSScriptObjectSpecifier *) keySpecifier;
@end

@interface NSCloneCommand : NSScriptCommand
- (NSScriptObjectSpecifier *) keySpecifier;
@end

@interface NSMoveCommand : NSScriptCommand
- (NSScriptObjectSpecifier *) keySpecifier;
@end
