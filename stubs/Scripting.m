/* Stands in for Cocoa scripting, which GNUstep lacks: object specifiers (the base one, which gives its
 * key's value, name, middle and whose), whose tests (NSScriptWhoseTest, NSLogicalTest), commands
 * (NSScriptCommand and the standard Create, Clone, Close, Count, Delete, Get and Move), command and
 * class descriptions, the suite registry, the coercion handler and the execution context. Written from
 * the wrappers in src/. GNUstep registers NSScriptCommand, NSScriptCommandDescription,
 * NSScriptCoercionHandler, NSScriptExecutionContext, NSScriptSuiteRegistry and NSScriptClassDescription
 * empty: they get methods by category and keep their state in a side table.
 *
 * A specifier resolves against its container (what its container specifier gives, else the shared
 * execution context's topLevelObject) by valueForKey: of its key, then picks elements of that value;
 * a whose specifier runs its test on each element with the context's objectBeingTested set to it.
 * A command evaluates its receivers while it is the current command, then performs; Delete, Clone and
 * Move take the specifier they are given as their key specifier and its container as their receivers.
 *
 * Dictionary keys read (codes are four-character strings such as "core", or numbers):
 *   suite (loadSuiteWithDictionary:fromBundle:): Name, AppleEventCode, Commands {command name: command},
 *     Classes {class name: class}; loadSuitesFromBundle: loads the bundle's *.scriptSuite files
 *   command: CommandClass (default NSScriptCommand), AppleEventClassCode, AppleEventCode, Type,
 *     ResultAppleEventCode, Arguments {name: {Type, AppleEventCode, Optional}}
 *   class: AppleEventCode; the class name is the Objective-C class that Create makes
 *   command arguments: SaveOptions (Close: code 'yes ', 'no  ' or 'ask ', default ask), ObjectClass
 *     (Create: the class description's code), KeyDictionary (Create: the values set on the new object),
 *     Location (Create) and ToLocation (Move): a specifier whose key of its container gets the object. */
#import "Scripting.h"

static NSMapTable *table;

/* The side table entry of o, made when missing. */
static NSMutableDictionary *S(id o)
{
  NSMutableDictionary *d;
  if (table == nil) table = NSCreateMapTable(NSNonOwnedPointerMapKeyCallBacks, NSObjectMapValueCallBacks, 0);
  if ((d = NSMapGet(table, o)) == nil) { d = [NSMutableDictionary new]; NSMapInsert(table, o, d); [d release]; }
  return d;
}
static id Get(id o, NSString *k) { return [S(o) objectForKey: k]; }
static void Set(id o, NSString *k, id v) { if (v) [S(o) setObject: v forKey: k]; else [S(o) removeObjectForKey: k]; }
static id Yes(void) { return [NSNumber numberWithBool: YES]; }

/* The side table entry goes with its object; descriptions and commands are coded as their entry. */
#define SIDE_TABLE - (void) dealloc { if (table) NSMapRemove(table, self); [super dealloc]; }
#define CODED_SIDE_TABLE SIDE_TABLE \
- (id) initWithCoder: (NSCoder *)c { if ((self = [self init]) != nil) [S(self) setDictionary: [c decodeObjectForKey: @"state"]]; return self; } \
- (void) encodeWithCoder: (NSCoder *)c { [c encodeObject: S(self) forKey: @"state"]; }

static FourCharCode Code(id v)
{
  const unsigned char *s;
  if (![v isKindOfClass: [NSString class]]) return [v unsignedIntValue];
  s = (const unsigned char *)[v UTF8String];
  return strlen((const char *)s) < 4 ? 0 : (s[0] << 24) | (s[1] << 16) | (s[2] << 8) | s[3];
}
static id TopLevel(void) { return [[NSScriptExecutionContext sharedScriptExecutionContext] topLevelObject]; }

/* Command and class descriptions: a suite name, a name and the dictionary they were made from. */
static id Describe(id o, NSString *s, NSString *n, NSDictionary *d)
{
  if (o != nil) { Set(o, @"suiteName", s); Set(o, @"name", n); Set(o, @"dictionary", d); }
  return o;
}
static id Entry(id o, NSString *k) { return [Get(o, @"dictionary") objectForKey: k]; }
static id Argument(id o, NSString *n, NSString *k) { return [[Entry(o, @"Arguments") objectForKey: n] objectForKey: k]; }

@implementation NSScriptClassDescription (Scripting)
SIDE_TABLE
- (id) initWithSuiteName: (NSString *)s className: (NSString *)n dictionary: (NSDictionary *)d { return Describe([self init], s, n, d); }
- (NSString *) suiteName { return Get(self, @"suiteName"); }
- (NSString *) className { return Get(self, @"name"); }
- (FourCharCode) appleEventCode { return Code(Entry(self, @"AppleEventCode")); }
@end

@implementation NSScriptCommandDescription (Scripting)
CODED_SIDE_TABLE
- (id) initWithSuiteName: (NSString *)s commandName: (NSString *)n dictionary: (NSDictionary *)d { return Describe([self init], s, n, d); }
- (NSString *) suiteName { return Get(self, @"suiteName"); }
- (NSString *) commandName { return Get(self, @"name"); }
- (NSString *) commandClassName { return Entry(self, @"CommandClass") ? Entry(self, @"CommandClass") : @"NSScriptCommand"; }
- (FourCharCode) appleEventClassCode { return Code(Entry(self, @"AppleEventClassCode")); }
- (FourCharCode) appleEventCode { return Code(Entry(self, @"AppleEventCode")); }
- (NSString *) returnType { return Entry(self, @"Type"); }
- (FourCharCode) appleEventCodeForReturnType { return Code(Entry(self, @"ResultAppleEventCode")); }
- (NSArray *) argumentNames { return [Entry(self, @"Arguments") allKeys]; }
- (NSString *) typeForArgumentWithName: (NSString *)n { return Argument(self, n, @"Type"); }
- (FourCharCode) appleEventCodeForArgumentWithName: (NSString *)n { return Code(Argument(self, n, @"AppleEventCode")); }
- (BOOL) isOptionalArgumentWithName: (NSString *)n { return [Argument(self, n, @"Optional") boolValue]; }
- (NSScriptCommand *) createCommandInstance { return [self createCommandInstanceWithZone: NSDefaultMallocZone()]; }
- (NSScriptCommand *) createCommandInstanceWithZone: (NSZone *)z
{
  return [[[NSClassFromString([self commandClassName]) allocWithZone: z] initWithCommandDescription: self] autorelease];
}
@end

static NSScriptSuiteRegistry *sharedRegistry;

/* A registry's side table holds its suites by name: AppleEventCode, Bundle, Commands and Classes. */
static NSMutableDictionary *Suite(id r, NSString *n)
{
  NSMutableDictionary *s = Get(r, n);
  if (s == nil) {
    s = [NSMutableDictionary dictionaryWithObjectsAndKeys: [NSMutableDictionary dictionary], @"Commands",
      [NSMutableDictionary dictionary], @"Classes", nil];
    Set(r, n, s);
  }
  return s;
}
/* The description of that kind ("Commands" or "Classes") with code c and, unless cl is 0, class code cl. */
static id Find(id r, NSString *kind, FourCharCode cl, FourCharCode c)
{
  NSEnumerator *s = [S(r) objectEnumerator], *e;
  id suite, d;
  while ((suite = [s nextObject]) != nil)
    for (e = [[suite objectForKey: kind] objectEnumerator]; (d = [e nextObject]) != nil; )
      if ([d appleEventCode] == c && (cl == 0 || [d appleEventClassCode] == cl)) return d;
  return nil;
}

@implementation NSScriptSuiteRegistry (Scripting)
SIDE_TABLE
+ (NSScriptSuiteRegistry *) sharedScriptSuiteRegistry { if (sharedRegistry == nil) sharedRegistry = [self new]; return sharedRegistry; }
+ (void) setSharedScriptSuiteRegistry: (NSScriptSuiteRegistry *)r { ASSIGN(sharedRegistry, r); }
- (void) loadSuitesFromBundle: (NSBundle *)b
{
  NSEnumerator *e = [[b pathsForResourcesOfType: @"scriptSuite" inDirectory: nil] objectEnumerator];
  NSString *p;
  while ((p = [e nextObject]) != nil) [self loadSuiteWithDictionary: [NSDictionary dictionaryWithContentsOfFile: p] fromBundle: b];
}
- (void) loadSuiteWithDictionary: (NSDictionary *)d fromBundle: (NSBundle *)b
{
  NSString *n = [d objectForKey: @"Name"], *k;
  NSDictionary *commands = [d objectForKey: @"Commands"], *classes = [d objectForKey: @"Classes"];
  NSEnumerator *e;
  [Suite(self, n) setValue: [d objectForKey: @"AppleEventCode"] forKey: @"AppleEventCode"];
  [Suite(self, n) setValue: b forKey: @"Bundle"];
  for (e = [commands keyEnumerator]; (k = [e nextObject]) != nil; )
    [self registerCommandDescription: [[[NSScriptCommandDescription alloc] initWithSuiteName: n commandName: k
      dictionary: [commands objectForKey: k]] autorelease]];
  for (e = [classes keyEnumerator]; (k = [e nextObject]) != nil; )
    [self registerClassDescription: [[[NSScriptClassDescription alloc] initWithSuiteName: n className: k
      dictionary: [classes objectForKey: k]] autorelease]];
}
- (void) registerCommandDescription: (NSScriptCommandDescription *)c
{
  [[Suite(self, [c suiteName]) objectForKey: @"Commands"] setObject: c forKey: [c commandName]];
}
- (void) registerClassDescription: (NSScriptClassDescription *)c
{
  [[Suite(self, [c suiteName]) objectForKey: @"Classes"] setObject: c forKey: [c className]];
}
- (NSArray *) suiteNames { return [S(self) allKeys]; }
- (NSBundle *) bundleForSuite: (NSString *)n { return [Get(self, n) objectForKey: @"Bundle"]; }
- (FourCharCode) appleEventCodeForSuite: (NSString *)n { return Code([Get(self, n) objectForKey: @"AppleEventCode"]); }
- (NSString *) suiteForAppleEventCode: (FourCharCode)c
{
  NSEnumerator *e = [S(self) keyEnumerator];
  NSString *n;
  while ((n = [e nextObject]) != nil) if ([self appleEventCodeForSuite: n] == c) return n;
  return nil;
}
- (NSDictionary *) commandDescriptionsInSuite: (NSString *)n { return [Get(self, n) objectForKey: @"Commands"]; }
- (NSDictionary *) classDescriptionsInSuite: (NSString *)n { return [Get(self, n) objectForKey: @"Classes"]; }
- (NSScriptCommandDescription *) commandDescriptionWithAppleEventClass: (FourCharCode)cl andAppleEventCode: (FourCharCode)c
{
  return Find(self, @"Commands", cl, c);
}
- (NSScriptClassDescription *) classDescriptionWithAppleEventCode: (FourCharCode)c { return Find(self, @"Classes", 0, c); }
/* There are no 'aete' resources here. */
- (NSData *) aeteResource: (NSString *)language { return nil; }
@end

static NSScriptCoercionHandler *sharedHandler;
static NSString *Pair(Class f, Class t) { return [NSString stringWithFormat: @"%@>%@", NSStringFromClass(f), NSStringFromClass(t)]; }

@implementation NSScriptCoercionHandler (Scripting)
SIDE_TABLE
+ (NSScriptCoercionHandler *) sharedCoercionHandler { if (sharedHandler == nil) sharedHandler = [self new]; return sharedHandler; }
- (void) registerCoercer: (id)o selector: (SEL)s toConvertFromClass: (Class)f toClass: (Class)t
{
  Set(self, Pair(f, t), [NSArray arrayWithObjects: o, NSStringFromSelector(s), nil]);
}
/* A value of the class itself; else what a coercer registered for the value's class (or the nearest
   superclass) gives; else a string's number, or a number's text. */
- (id) coerceValue: (id)v toClass: (Class)t
{
  Class f;
  NSArray *c;
  if ([v isKindOfClass: t]) return v;
  for (f = [v class]; f != Nil; f = [f superclass])
    if ((c = Get(self, Pair(f, t))) != nil)
      return [[c objectAtIndex: 0] performSelector: NSSelectorFromString([c objectAtIndex: 1]) withObject: v withObject: t];
  if (t == [NSNumber class] && [v isKindOfClass: [NSString class]]) return [NSNumber numberWithDouble: [v doubleValue]];
  if (t == [NSString class] && [v isKindOfClass: [NSNumber class]]) return [v stringValue];
  return nil;
}
@end

static NSScriptExecutionContext *sharedContext;

@implementation NSScriptExecutionContext (Scripting)
SIDE_TABLE
+ (NSScriptExecutionContext *) sharedScriptExecutionContext { if (sharedContext == nil) sharedContext = [self new]; return sharedContext; }
- (id) topLevelObject { return Get(self, @"topLevelObject"); }
- (void) setTopLevelObject: (id)o { Set(self, @"topLevelObject", o); }
- (id) objectBeingTested { return Get(self, @"objectBeingTested"); }
- (void) setObjectBeingTested: (id)o { Set(self, @"objectBeingTested", o); }
- (id) rangeContainerObject { return Get(self, @"rangeContainerObject"); }
- (void) setRangeContainerObject: (id)o { Set(self, @"rangeContainerObject", o); }
@end

@implementation NSScriptObjectSpecifier
- (id) init { return [self initWithContainerClassDescription: nil containerSpecifier: nil key: nil]; }
- (id) initWithContainerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k
{
  return [self initWithContainerClassDescription: nil containerSpecifier: c key: k];
}
- (id) initWithContainerClassDescription: (NSScriptClassDescription *)d containerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k
{
  if ((self = [super init]) != nil) { _classDescription = [d retain]; _container = [c retain]; _key = [k copy]; }
  return self;
}
- (id) initWithCoder: (NSCoder *)c
{
  return [self initWithContainerSpecifier: [c decodeObjectForKey: @"container"] key: [c decodeObjectForKey: @"key"]];
}
- (void) encodeWithCoder: (NSCoder *)c { [c encodeObject: _container forKey: @"container"]; [c encodeObject: _key forKey: @"key"]; }
- (void) dealloc { [_classDescription release]; [_container release]; [_key release]; [super dealloc]; }
- (NSScriptObjectSpecifier *) containerSpecifier { return _container; }
- (NSString *) key { return _key; }
- (NSInteger) evaluationErrorNumber { return _error; }
/* What the key is read from: the container specifier's objects, else the top-level object. */
- (id) containerObject { return _container ? [_container objectsByEvaluatingSpecifier] : TopLevel(); }
- (id) objectsByEvaluatingSpecifier
{
  id c = [self containerObject];
  if (c == nil) { _error = _container ? NSContainerSpecifierError : NSNoTopLevelContainersSpecifierError; return nil; }
  return [self objectsByEvaluatingWithContainers: c];
}
- (id) objectsByEvaluatingWithContainers: (id)containers
{
  id value = [containers valueForKey: _key];
  _error = value ? NSNoSpecifierError : NSUnknownKeySpecifierError;
  return value ? [self pick: value] : nil;
}
/* The base specifier gives the key's whole value; the others pick among its elements. */
- (id) pick: (id)elements { return elements; }
@end

@implementation NSNameSpecifier
- (id) initWithContainerClassDescription: (NSScriptClassDescription *)d containerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k name: (NSString *)n
{
  if ((self = [self initWithContainerClassDescription: d containerSpecifier: c key: k]) != nil) _name = [n copy];
  return self;
}
- (id) initWithCoder: (NSCoder *)c
{
  if ((self = [super initWithCoder: c]) != nil) _name = [[c decodeObjectForKey: @"name"] copy];
  return self;
}
- (void) encodeWithCoder: (NSCoder *)c { [super encodeWithCoder: c]; [c encodeObject: _name forKey: @"name"]; }
- (void) dealloc { [_name release]; [super dealloc]; }
- (NSString *) name { return _name; }
- (void) setName: (NSString *)n { ASSIGNCOPY(_name, n); }
/* The first element whose name is the name. */
- (id) pick: (id)elements
{
  NSEnumerator *e = [elements objectEnumerator];
  id o;
  while ((o = [e nextObject]) != nil) if ([[o valueForKey: @"name"] isEqual: _name]) return o;
  _error = NSInvalidIndexSpecifierError;
  return nil;
}
@end

@implementation NSMiddleSpecifier
- (id) pick: (id)elements
{
  if ([elements count] == 0) { _error = NSInvalidIndexSpecifierError; return nil; }
  return [elements objectAtIndex: ([elements count] - 1) / 2];
}
@end

@implementation NSScriptWhoseTest
- (BOOL) isTrue { return NO; }
- (id) initWithCoder: (NSCoder *)c { return [self init]; }
- (void) encodeWithCoder: (NSCoder *)c { }
@end

enum { AND, OR, NOT };

@implementation NSLogicalTest
- (id) initWithOperator: (int)op tests: (NSArray *)t
{
  if ((self = [self init]) != nil) { _op = op; _tests = [t copy]; }
  return self;
}
- (id) initAndTestWithTests: (NSArray *)t { return [self initWithOperator: AND tests: t]; }
- (id) initOrTestWithTests: (NSArray *)t { return [self initWithOperator: OR tests: t]; }
- (id) initNotTestWithTest: (NSScriptWhoseTest *)t { return [self initWithOperator: NOT tests: [NSArray arrayWithObject: t]]; }
- (id) initWithCoder: (NSCoder *)c
{
  return [self initWithOperator: [c decodeIntForKey: @"operator"] tests: [c decodeObjectForKey: @"tests"]];
}
- (void) encodeWithCoder: (NSCoder *)c { [c encodeInt: _op forKey: @"operator"]; [c encodeObject: _tests forKey: @"tests"]; }
- (void) dealloc { [_tests release]; [super dealloc]; }
/* AND: no test false; OR: some test true; NOT: its one test false. */
- (BOOL) isTrue
{
  NSEnumerator *e = [_tests objectEnumerator];
  id t;
  if (_op == NOT) return ![[_tests lastObject] isTrue];
  while ((t = [e nextObject]) != nil) if (!![t isTrue] == (_op == OR)) return _op == OR;
  return _op == AND;
}
@end

/* The index identifier i picks among n elements (index is the Index one's), or -1 for none. */
static NSInteger Pick(NSWhoseSubelementIdentifier i, NSInteger index, NSUInteger n)
{
  if (i == NSIndexSubelement) return index >= 0 && index < (NSInteger)n ? index : -1;
  if (n == 0) return -1;
  return i == NSMiddleSubelement ? (NSInteger)(n - 1) / 2 : i == NSRandomSubelement ? (NSInteger)(random() % n) : -1;
}

@implementation NSWhoseSpecifier
- (id) initWithContainerClassDescription: (NSScriptClassDescription *)d containerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k
{
  if ((self = [super initWithContainerClassDescription: d containerSpecifier: c key: k]) != nil) { _start = NSEverySubelement; _end = NSNoSubelement; }
  return self;
}
- (id) initWithContainerClassDescription: (NSScriptClassDescription *)d containerSpecifier: (NSScriptObjectSpecifier *)c key: (NSString *)k test: (NSScriptWhoseTest *)t
{
  if ((self = [self initWithContainerClassDescription: d containerSpecifier: c key: k]) != nil) _test = [t retain];
  return self;
}
- (id) initWithCoder: (NSCoder *)c
{
  if ((self = [super initWithCoder: c]) != nil) {
    _test = [[c decodeObjectForKey: @"test"] retain];
    _start = [c decodeIntForKey: @"start"]; _startIndex = [c decodeIntegerForKey: @"startIndex"];
    _end = [c decodeIntForKey: @"end"]; _endIndex = [c decodeIntegerForKey: @"endIndex"];
  }
  return self;
}
- (void) encodeWithCoder: (NSCoder *)c
{
  [super encodeWithCoder: c];
  [c encodeObject: _test forKey: @"test"];
  [c encodeInt: _start forKey: @"start"]; [c encodeInteger: _startIndex forKey: @"startIndex"];
  [c encodeInt: _end forKey: @"end"]; [c encodeInteger: _endIndex forKey: @"endIndex"];
}
- (void) dealloc { [_test release]; [super dealloc]; }
- (NSScriptWhoseTest *) test { return _test; }
- (void) setTest: (NSScriptWhoseTest *)t { ASSIGN(_test, t); }
- (NSWhoseSubelementIdentifier) startSubelementIdentifier { return _start; }
- (void) setStartSubelementIdentifier: (NSWhoseSubelementIdentifier)i { _start = i; }
- (NSInteger) startSubelementIndex { return _startIndex; }
- (void) setStartSubelementIndex: (NSInteger)i { _startIndex = i; }
- (NSWhoseSubelementIdentifier) endSubelementIdentifier { return _end; }
- (void) setEndSubelementIdentifier: (NSWhoseSubelementIdentifier)i { _end = i; }
- (NSInteger) endSubelementIndex { return _endIndex; }
- (void) setEndSubelementIndex: (NSInteger)i { _endIndex = i; }
/* The elements the test holds for (each tested as the context's objectBeingTested): all of them, the
   one the start identifier picks, or from that one to the one the end identifier picks. */
- (id) pick: (id)elements
{
  NSScriptExecutionContext *x = [NSScriptExecutionContext sharedScriptExecutionContext];
  id saved = [[x objectBeingTested] retain], o;
  NSMutableArray *hits = [NSMutableArray array];
  NSEnumerator *e = [elements objectEnumerator];
  NSInteger s, end;
  while ((o = [e nextObject]) != nil) { [x setObjectBeingTested: o]; if ([_test isTrue]) [hits addObject: o]; }
  [x setObjectBeingTested: [saved autorelease]];
  if (_start == NSEverySubelement) return hits;
  s = Pick(_start, _startIndex, [hits count]);
  end = _end == NSNoSubelement ? s : Pick(_end, _endIndex, [hits count]);
  if (s < 0 || end < s) { _error = NSInvalidIndexSpecifierError; return nil; }
  return _end == NSNoSubelement ? [hits objectAtIndex: s] : [hits subarrayWithRange: NSMakeRange(s, end - s + 1)];
}
@end

static NSScriptCommand *current;

@implementation NSScriptCommand (Scripting)
CODED_SIDE_TABLE
/* The command executing now; a suspended one is not current until it is resumed. */
+ (NSScriptCommand *) currentCommand { return current; }
- (id) initWithCommandDescription: (NSScriptCommandDescription *)d
{
  if ((self = [self init]) != nil) Set(self, @"description", d);
  return self;
}
- (NSScriptCommandDescription *) commandDescription { return Get(self, @"description"); }
- (NSScriptObjectSpecifier *) receiversSpecifier { return Get(self, @"receiversSpecifier"); }
- (void) setReceiversSpecifier: (NSScriptObjectSpecifier *)s { Set(self, @"receiversSpecifier", s); }
- (NSDictionary *) arguments { return Get(self, @"arguments"); }
- (void) setArguments: (NSDictionary *)a { Set(self, @"arguments", a); }
- (id) directParameter { return Get(self, @"directParameter"); }
- (void) setDirectParameter: (id)p { Set(self, @"directParameter", p); }
- (NSInteger) scriptErrorNumber { return [Get(self, @"scriptErrorNumber") integerValue]; }
- (void) setScriptErrorNumber: (NSInteger)n { Set(self, @"scriptErrorNumber", [NSNumber numberWithInteger: n]); }
- (NSString *) scriptErrorString { return Get(self, @"scriptErrorString"); }
- (void) setScriptErrorString: (NSString *)s { Set(self, @"scriptErrorString", s); }
/* Commands are made by the program here, never from an Apple event. */
- (NSAppleEventDescriptor *) appleEvent { return nil; }
/* What the receivers specifier gives (once per execution); nil without one. */
- (id) evaluatedReceivers
{
  id r = Get(self, @"receivers");
  if (r != nil || [self receiversSpecifier] == nil) return r;
  if ((r = [[self receiversSpecifier] objectsByEvaluatingSpecifier]) == nil) [self setScriptErrorNumber: NSReceiverEvaluationScriptError];
  return r;
}
/* The arguments with each specifier replaced by what it gives; nil when one gives nothing. */
- (NSDictionary *) evaluatedArguments
{
  NSMutableDictionary *d = [NSMutableDictionary dictionary];
  NSEnumerator *e = [[self arguments] keyEnumerator];
  id k, v;
  while ((k = [e nextObject]) != nil) {
    v = [[self arguments] objectForKey: k];
    if ([v isKindOfClass: [NSScriptObjectSpecifier class]] && (v = [v objectsByEvaluatingSpecifier]) == nil) {
      [self setScriptErrorNumber: NSArgumentEvaluationScriptError];
      return nil;
    }
    [d setObject: v forKey: k];
  }
  return d;
}
/* Every argument the description does not call optional is given. */
- (BOOL) isWellFormed
{
  NSScriptCommandDescription *d = [self commandDescription];
  NSEnumerator *e = [[d argumentNames] objectEnumerator];
  NSString *n;
  while ((n = [e nextObject]) != nil) if (![d isOptionalArgumentWithName: n] && [[self arguments] objectForKey: n] == nil) return NO;
  return YES;
}
- (id) performDefaultImplementation { return nil; }
/* Evaluates the receivers and performs while current; gives nil when suspended, or what a resume gave. */
- (id) executeCommand
{
  NSScriptCommand *outer = current;
  id r = nil;
  if (![self isWellFormed]) { [self setScriptErrorNumber: NSRequiredArgumentsMissingScriptError]; return nil; }
  current = self;
  Set(self, @"executing", Yes());
  if ((r = [self evaluatedReceivers]) != nil || [self receiversSpecifier] == nil) {
    Set(self, @"receivers", r);
    r = [self performDefaultImplementation];
  }
  if (Get(self, @"resumed")) r = Get(self, @"result");
  r = Get(self, @"suspended") ? nil : [[r retain] autorelease];
  [S(self) removeObjectsForKeys: [NSArray arrayWithObjects: @"executing", @"receivers", @"resumed", @"result", nil]];
  current = outer;
  return r;
}
- (void) suspendExecution
{
  if (current == self) { current = nil; Set(self, @"suspended", Yes()); }
}
- (void) resumeExecutionWithResult: (id)r
{
  if (Get(self, @"suspended") == nil) return;
  Set(self, @"suspended", nil);
  if (Get(self, @"executing")) { current = self; Set(self, @"resumed", Yes()); Set(self, @"result", r); }
}
@end

@implementation NSGetCommand
- (id) performDefaultImplementation { return [self evaluatedReceivers]; }
@end

@implementation NSCountCommand
- (id) performDefaultImplementation
{
  id r = [self evaluatedReceivers];
  return [NSNumber numberWithUnsignedInteger: [r isKindOfClass: [NSArray class]] ? [r count] : r ? 1 : 0];
}
@end

@implementation NSCloseCommand
- (NSSaveOptions) saveOptions
{
  FourCharCode c = Code([[self arguments] objectForKey: @"SaveOptions"]);
  return c == 'yes ' ? NSSaveOptionsYes : c == 'no  ' ? NSSaveOptionsNo : NSSaveOptionsAsk;
}
@end

/* The mutable elements of s's key in container c (s's own container when c is nil). */
static NSMutableArray *Elements(NSScriptObjectSpecifier *s, id c)
{
  return [(c ? c : [s containerObject]) mutableArrayValueForKey: [s key]];
}

@implementation NSCreateCommand
- (NSScriptClassDescription *) createClassDescription
{
  return [[NSScriptSuiteRegistry sharedScriptSuiteRegistry] classDescriptionWithAppleEventCode: Code([[self arguments] objectForKey: @"ObjectClass"])];
}
- (NSDictionary *) resolvedKeyDictionary { return [[self arguments] objectForKey: @"KeyDictionary"]; }
/* A new object of the class description's class, given the key dictionary's values, put at Location. */
- (id) performDefaultImplementation
{
  id o = [[[NSClassFromString([[self createClassDescription] className]) alloc] init] autorelease];
  [o setValuesForKeysWithDictionary: [self resolvedKeyDictionary]];
  [Elements([[self arguments] objectForKey: @"Location"], nil) addObject: o];
  return o;
}
@end

/* Delete, Clone and Move act on what their key specifier picks in their evaluated receivers (the
   top-level object when the key specifier has no container). */
#define KEY_SPECIFIER_COMMAND \
- (NSScriptObjectSpecifier *) keySpecifier { return Get(self, @"keySpecifier"); } \
- (void) setReceiversSpecifier: (NSScriptObjectSpecifier *)s { Set(self, @"keySpecifier", s); [super setReceiversSpecifier: [s containerSpecifier]]; }

static id Receivers(NSScriptCommand *c) { return [c receiversSpecifier] ? [c evaluatedReceivers] : TopLevel(); }
/* What the key specifier picks in c, as a new array; nil, with the error set, when it picks nothing. */
static NSArray *Picked(NSScriptCommand *c, id container)
{
  id o = [[(id)c keySpecifier] objectsByEvaluatingWithContainers: container];
  if (o == nil) [c setScriptErrorNumber: NSKeySpecifierEvaluationScriptError];
  return o == nil ? nil : [o isKindOfClass: [NSArray class]] ? [NSArray arrayWithArray: o] : [NSArray arrayWithObject: o];
}

@implementation NSDeleteCommand
KEY_SPECIFIER_COMMAND
- (id) performDefaultImplementation
{
  id c = Receivers(self);
  NSEnumerator *e = [Picked(self, c) objectEnumerator];
  id o;
  while ((o = [e nextObject]) != nil) [Elements([self keySpecifier], c) removeObjectIdenticalTo: o];
  return nil;
}
@end

@implementation NSCloneCommand
KEY_SPECIFIER_COMMAND
/* Adds a copy of each picked element to the same key; gives the copies. */
- (id) performDefaultImplementation
{
  id c = Receivers(self);
  NSMutableArray *copies = [NSMutableArray array];
  NSEnumerator *e = [Picked(self, c) objectEnumerator];
  id o;
  while ((o = [e nextObject]) != nil) [copies addObject: [[o copy] autorelease]];
  [Elements([self keySpecifier], c) addObjectsFromArray: copies];
  return copies;
}
@end

@implementation NSMoveCommand
KEY_SPECIFIER_COMMAND
/* Takes the picked elements from their key and adds them to ToLocation's; gives them. */
- (id) performDefaultImplementation
{
  id c = Receivers(self);
  NSArray *moving = Picked(self, c);
  NSEnumerator *e = [moving objectEnumerator];
  id o;
  while ((o = [e nextObject]) != nil) [Elements([self keySpecifier], c) removeObjectIdenticalTo: o];
  [Elements([[self arguments] objectForKey: @"ToLocation"], nil) addObjectsFromArray: moving];
  return moving;
}
@end
