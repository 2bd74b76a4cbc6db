#import "Glue.h"

GLUE_VERBOSE(NSURLCredentialStorage)
id NSURLCredentialStorage_credentialsForProtectionSpace1(NSURLCredentialStorage *THIS, id p0) { TRACE(NSURLCredentialStorage); return [THIS credentialsForProtectionSpace: p0]; }
id NSURLCredentialStorage__sharedCredentialStorage0(Class CLASS) { TRACE(NSURLCredentialStorage); return [CLASS sharedCredentialStorage]; }
void NSURLCredentialStorage_removeCredential_forProtectionSpace2(NSURLCredentialStorage *THIS, id p0, id p1) { TRACE(NSURLCredentialStorage); [THIS removeCredential: p0 forProtectionSpace: p1]; }
void NSURLCredentialStorage_setCredential_forProtectionSpace2(NSURLCredentialStorage *THIS, id p0, id p1) { TRACE(NSURLCredentialStorage); [THIS setCredential: p0 forProtectionSpace: p1]; }
id NSURLCredentialStorage_allCredentials0(NSURLCredentialStorage *THIS) { TRACE(NSURLCredentialStorage); return [THIS allCredentials]; }
id NSURLCredentialStorage_defaultCredentialForProtectionSpace1(NSURLCredentialStorage *THIS, id p0) { TRACE(NSURLCredentialStorage); return [THIS defaultCredentialForProtectionSpace: p0]; }
void NSURLCredentialStorage_setDefaultCredential_forProtectionSpace2(NSURLCredentialStorage *THIS, id p0, id p1) { TRACE(NSURLCredentialStorage); [THIS setDefaultCredential: p0 forProtectionSpace: p1]; }
