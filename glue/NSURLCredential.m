#import "Glue.h"

GLUE_VERBOSE(NSURLCredential)
NSURLCredentialPersistence NSURLCredential_persistence0(NSURLCredential *THIS) { TRACE(NSURLCredential); return [THIS persistence]; }
id NSURLCredential_user0(NSURLCredential *THIS) { TRACE(NSURLCredential); return [THIS user]; }
id NSURLCredential__credentialWithUser_password_persistence3(Class CLASS, id p0, id p1, NSURLCredentialPersistence p2) { TRACE(NSURLCredential); return [CLASS credentialWithUser: p0 password: p1 persistence: p2]; }
id NSURLCredential_password0(NSURLCredential *THIS) { TRACE(NSURLCredential); return [THIS password]; }
int NSURLCredential_hasPassword0(NSURLCredential *THIS) { TRACE(NSURLCredential); return [THIS hasPassword] ? 1 : 0; }
id NSURLCredential_initWithUser_password_persistence3(NSURLCredential *THIS, id p0, id p1, NSURLCredentialPersistence p2) { TRACE(NSURLCredential); return [THIS initWithUser: p0 password: p1 persistence: p2]; }
