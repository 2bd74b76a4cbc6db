#import "Glue.h"

/* The lazy form may give a stand-in that answers only -self (no forwarding): hand over the list. */
GLUE_VERBOSE(NSDeserializer)
id NSDeserializer__deserializePropertyListFromData_mutableContainers2(Class CLASS, NSData *p0, int p1) { TRACE(NSDeserializer); return [CLASS deserializePropertyListFromData: p0 mutableContainers: p1]; }
id NSDeserializer__deserializePropertyListLazilyFromData_atCursor_length_mutableContainers4(Class CLASS, NSData *p0, unsigned *p1, unsigned p2, int p3) { TRACE(NSDeserializer); return [[CLASS deserializePropertyListLazilyFromData: p0 atCursor: p1 length: p2 mutableContainers: p3] self]; }
id NSDeserializer__deserializePropertyListFromData_atCursor_mutableContainers3(Class CLASS, NSData *p0, unsigned *p1, int p2) { TRACE(NSDeserializer); return [CLASS deserializePropertyListFromData: p0 atCursor: p1 mutableContainers: p2]; }
