#import "Glue.h"

GLUE_VERBOSE(NSNetServiceBrowser)
id NSNetServiceBrowser_delegate0(NSNetServiceBrowser *THIS) { TRACE(NSNetServiceBrowser); return [THIS delegate]; }
void NSNetServiceBrowser_searchForRegistrationDomains0(NSNetServiceBrowser *THIS) { TRACE(NSNetServiceBrowser); [THIS searchForRegistrationDomains]; }
void NSNetServiceBrowser_searchForServicesOfType_inDomain2(NSNetServiceBrowser *THIS, id p0, id p1) { TRACE(NSNetServiceBrowser); [THIS searchForServicesOfType: p0 inDomain: p1]; }
void NSNetServiceBrowser_removeFromRunLoop_forMode2(NSNetServiceBrowser *THIS, id p0, id p1) { TRACE(NSNetServiceBrowser); [THIS removeFromRunLoop: p0 forMode: p1]; }
id NSNetServiceBrowser_init0(NSNetServiceBrowser *THIS) { TRACE(NSNetServiceBrowser); return [THIS init]; }
void NSNetServiceBrowser_scheduleInRunLoop_forMode2(NSNetServiceBrowser *THIS, id p0, id p1) { TRACE(NSNetServiceBrowser); [THIS scheduleInRunLoop: p0 forMode: p1]; }
void NSNetServiceBrowser_stop0(NSNetServiceBrowser *THIS) { TRACE(NSNetServiceBrowser); [THIS stop]; }
void NSNetServiceBrowser_searchForAllDomains0(NSNetServiceBrowser *THIS) { TRACE(NSNetServiceBrowser); [THIS searchForAllDomains]; }
void NSNetServiceBrowser_setDelegate1(NSNetServiceBrowser *THIS, id p0) { TRACE(NSNetServiceBrowser); [THIS setDelegate: p0]; }
