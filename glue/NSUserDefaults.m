#import "Glue.h"
#import "NSUserDefaultsForced.h"

GLUE_VERBOSE(NSUserDefaults)
id NSUserDefaults_persistentDomainForName1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS persistentDomainForName: p0]; }
void NSUserDefaults_setPersistentDomain_forName2(NSUserDefaults *THIS, NSDictionary *p0, id p1) { TRACE(NSUserDefaults); [THIS setPersistentDomain: p0 forName: p1]; }
void NSUserDefaults_removeObjectForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); [THIS removeObjectForKey: p0]; }
id NSUserDefaults_arrayForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS arrayForKey: p0]; }
id NSUserDefaults_volatileDomainNames0(NSUserDefaults *THIS) { TRACE(NSUserDefaults); return [THIS volatileDomainNames]; }
float NSUserDefaults_floatForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS floatForKey: p0]; }
void NSUserDefaults_removeVolatileDomainForName1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); [THIS removeVolatileDomainForName: p0]; }
id NSUserDefaults__standardUserDefaults0(Class CLASS) { TRACE(NSUserDefaults); return [CLASS standardUserDefaults]; }
void NSUserDefaults_setVolatileDomain_forName2(NSUserDefaults *THIS, NSDictionary *p0, id p1) { TRACE(NSUserDefaults); [THIS setVolatileDomain: p0 forName: p1]; }
void NSUserDefaults_setInteger_forKey2(NSUserDefaults *THIS, int p0, id p1) { TRACE(NSUserDefaults); [THIS setInteger: p0 forKey: p1]; }
id NSUserDefaults_volatileDomainForName1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS volatileDomainForName: p0]; }
id NSUserDefaults_initWithUser1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS initWithUser: p0]; }
id NSUserDefaults_dictionaryForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS dictionaryForKey: p0]; }
id NSUserDefaults_dataForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS dataForKey: p0]; }
void NSUserDefaults_addSuiteNamed1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); [THIS addSuiteNamed: p0]; }
void NSUserDefaults_setBool_forKey2(NSUserDefaults *THIS, int p0, id p1) { TRACE(NSUserDefaults); [THIS setBool: p0 forKey: p1]; }
void NSUserDefaults_setFloat_forKey2(NSUserDefaults *THIS, float p0, id p1) { TRACE(NSUserDefaults); [THIS setFloat: p0 forKey: p1]; }
void NSUserDefaults_registerDefaults1(NSUserDefaults *THIS, NSDictionary *p0) { TRACE(NSUserDefaults); [THIS registerDefaults: p0]; }
id NSUserDefaults_stringForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS stringForKey: p0]; }
int NSUserDefaults_integerForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return (int)[THIS integerForKey: p0]; }
void NSUserDefaults_removeSuiteNamed1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); [THIS removeSuiteNamed: p0]; }
id NSUserDefaults_init0(NSUserDefaults *THIS) { TRACE(NSUserDefaults); return [THIS init]; }
int NSUserDefaults_objectIsForcedForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS objectIsForcedForKey: p0] ? 1 : 0; }
void NSUserDefaults_setObject_forKey2(NSUserDefaults *THIS, id p0, id p1) { TRACE(NSUserDefaults); [THIS setObject: p0 forKey: p1]; }
void NSUserDefaults_removePersistentDomainForName1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); [THIS removePersistentDomainForName: p0]; }
void NSUserDefaults__resetStandardUserDefaults0(Class CLASS) { TRACE(NSUserDefaults); [CLASS resetStandardUserDefaults]; }
int NSUserDefaults_objectIsForcedForKey_inDomain2(NSUserDefaults *THIS, id p0, id p1) { TRACE(NSUserDefaults); return [THIS objectIsForcedForKey: p0 inDomain: p1] ? 1 : 0; }
id NSUserDefaults_stringArrayForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS stringArrayForKey: p0]; }
int NSUserDefaults_boolForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS boolForKey: p0] ? 1 : 0; }
id NSUserDefaults_dictionaryRepresentation0(NSUserDefaults *THIS) { TRACE(NSUserDefaults); return [THIS dictionaryRepresentation]; }
int NSUserDefaults_synchronize0(NSUserDefaults *THIS) { TRACE(NSUserDefaults); return [THIS synchronize] ? 1 : 0; }
id NSUserDefaults_persistentDomainNames0(NSUserDefaults *THIS) { TRACE(NSUserDefaults); return [THIS persistentDomainNames]; }
id NSUserDefaults_objectForKey1(NSUserDefaults *THIS, id p0) { TRACE(NSUserDefaults); return [THIS objectForKey: p0]; }
