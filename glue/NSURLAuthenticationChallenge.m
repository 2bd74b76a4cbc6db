#import "Glue.h"

GLUE_VERBOSE(NSURLAuthenticationChallenge)
id NSURLAuthenticationChallenge_proposedCredential0(NSURLAuthenticationChallenge *THIS) { TRACE(NSURLAuthenticationChallenge); return [THIS proposedCredential]; }
id NSURLAuthenticationChallenge_protectionSpace0(NSURLAuthenticationChallenge *THIS) { TRACE(NSURLAuthenticationChallenge); return [THIS protectionSpace]; }
int NSURLAuthenticationChallenge_previousFailureCount0(NSURLAuthenticationChallenge *THIS) { TRACE(NSURLAuthenticationChallenge); return (int)[THIS previousFailureCount]; }
id NSURLAuthenticationChallenge_error0(NSURLAuthenticationChallenge *THIS) { TRACE(NSURLAuthenticationChallenge); return [THIS error]; }
id NSURLAuthenticationChallenge_failureResponse0(NSURLAuthenticationChallenge *THIS) { TRACE(NSURLAuthenticationChallenge); return [THIS failureResponse]; }
