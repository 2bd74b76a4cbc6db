#import "Glue.h"

GLUE_VERBOSE(NSConnection)
id NSConnection__rootProxyForConnectionWithRegisteredName_host2(Class CLASS, NSString *p0, NSString *p1) { TRACE(NSConnection); return [CLASS rootProxyForConnectionWithRegisteredName: p0 host: p1]; }
double NSConnection_replyTimeout0(NSConnection *THIS) { TRACE(NSConnection); return [THIS replyTimeout]; }
void NSConnection_setReplyTimeout1(NSConnection *THIS, double p0) { TRACE(NSConnection); [THIS setReplyTimeout: p0]; }
id NSConnection__rootProxyForConnectionWithRegisteredName_host_usingNameServer3(Class CLASS, NSString *p0, NSString *p1, NSPortNameServer *p2) { TRACE(NSConnection); return [CLASS rootProxyForConnectionWithRegisteredName: p0 host: p1 usingNameServer: p2]; }
int NSConnection_multipleThreadsEnabled0(NSConnection *THIS) { TRACE(NSConnection); return [THIS multipleThreadsEnabled] ? 1 : 0; }
id NSConnection_receivePort0(NSConnection *THIS) { TRACE(NSConnection); return [THIS receivePort]; }
id NSConnection__currentConversation0(Class CLASS) { TRACE(NSConnection); return [CLASS currentConversation]; }
int NSConnection_independentConversationQueueing0(NSConnection *THIS) { TRACE(NSConnection); return [THIS independentConversationQueueing] ? 1 : 0; }
id NSConnection_delegate0(NSConnection *THIS) { TRACE(NSConnection); return [THIS delegate]; }
void NSConnection_addRunLoop1(NSConnection *THIS, NSRunLoop *p0) { TRACE(NSConnection); [THIS addRunLoop: p0]; }
void NSConnection_enableMultipleThreads0(NSConnection *THIS) { TRACE(NSConnection); [THIS enableMultipleThreads]; }
id NSConnection__defaultConnection0(Class CLASS) { TRACE(NSConnection); return [CLASS defaultConnection]; }
id NSConnection_initWithReceivePort_sendPort2(NSConnection *THIS, NSPort *p0, NSPort *p1) { TRACE(NSConnection); return [THIS initWithReceivePort: p0 sendPort: p1]; }
id NSConnection_sendPort0(NSConnection *THIS) { TRACE(NSConnection); return [THIS sendPort]; }
id NSConnection__connectionWithRegisteredName_host2(Class CLASS, NSString *p0, NSString *p1) { TRACE(NSConnection); return [CLASS connectionWithRegisteredName: p0 host: p1]; }
id NSConnection__connectionWithRegisteredName_host_usingNameServer3(Class CLASS, NSString *p0, NSString *p1, NSPortNameServer *p2) { TRACE(NSConnection); return [CLASS connectionWithRegisteredName: p0 host: p1 usingNameServer: p2]; }
void NSConnection_setRootObject1(NSConnection *THIS, id p0) { TRACE(NSConnection); [THIS setRootObject: p0]; }
int NSConnection_isValid0(NSConnection *THIS) { TRACE(NSConnection); return [THIS isValid] ? 1 : 0; }
int NSConnection_registerName1(NSConnection *THIS, NSString *p0) { TRACE(NSConnection); return [THIS registerName: p0] ? 1 : 0; }
void NSConnection_setDelegate1(NSConnection *THIS, id p0) { TRACE(NSConnection); [THIS setDelegate: p0]; }
id NSConnection_statistics0(NSConnection *THIS) { TRACE(NSConnection); return [THIS statistics]; }
void NSConnection_setIndependentConversationQueueing1(NSConnection *THIS, int p0) { TRACE(NSConnection); [THIS setIndependentConversationQueueing: p0]; }
int NSConnection_registerName_withNameServer2(NSConnection *THIS, NSString *p0, NSPortNameServer *p1) { TRACE(NSConnection); return [THIS registerName: p0 withNameServer: p1] ? 1 : 0; }
id NSConnection_remoteObjects0(NSConnection *THIS) { TRACE(NSConnection); return [THIS remoteObjects]; }
id NSConnection_rootProxy0(NSConnection *THIS) { TRACE(NSConnection); return [THIS rootProxy]; }
id NSConnection_rootObject0(NSConnection *THIS) { TRACE(NSConnection); return [THIS rootObject]; }
double NSConnection_requestTimeout0(NSConnection *THIS) { TRACE(NSConnection); return [THIS requestTimeout]; }
void NSConnection_setRequestTimeout1(NSConnection *THIS, double p0) { TRACE(NSConnection); [THIS setRequestTimeout: p0]; }
void NSConnection_addRequestMode1(NSConnection *THIS, NSString *p0) { TRACE(NSConnection); [THIS addRequestMode: p0]; }
id NSConnection_requestModes0(NSConnection *THIS) { TRACE(NSConnection); return [THIS requestModes]; }
void NSConnection_invalidate0(NSConnection *THIS) { TRACE(NSConnection); [THIS invalidate]; }
void NSConnection_runInNewThread0(NSConnection *THIS) { TRACE(NSConnection); [THIS runInNewThread]; }
id NSConnection__allConnections0(Class CLASS) { TRACE(NSConnection); return [CLASS allConnections]; }
id NSConnection_localObjects0(NSConnection *THIS) { TRACE(NSConnection); return [THIS localObjects]; }
void NSConnection_removeRequestMode1(NSConnection *THIS, NSString *p0) { TRACE(NSConnection); [THIS removeRequestMode: p0]; }
id NSConnection__connectionWithReceivePort_sendPort2(Class CLASS, NSPort *p0, NSPort *p1) { TRACE(NSConnection); return [CLASS connectionWithReceivePort: p0 sendPort: p1]; }
void NSConnection_removeRunLoop1(NSConnection *THIS, NSRunLoop *p0) { TRACE(NSConnection); [THIS removeRunLoop: p0]; }
