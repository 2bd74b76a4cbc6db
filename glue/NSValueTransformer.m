#import "Glue.h"

GLUE_VERBOSE(NSValueTransformer)
id NSValueTransformer_reverseTransformedValue1(NSValueTransformer *THIS, id p0) { TRACE(NSValueTransformer); return [THIS reverseTransformedValue: p0]; }
int NSValueTransformer__allowsReverseTransformation0(Class CLASS) { TRACE(NSValueTransformer); return [CLASS allowsReverseTransformation] ? 1 : 0; }
void NSValueTransformer__setValueTransformer_forName2(Class CLASS, NSValueTransformer *p0, NSString *p1) { TRACE(NSValueTransformer); [CLASS setValueTransformer: p0 forName: p1]; }
id NSValueTransformer__valueTransformerForName1(Class CLASS, NSString *p0) { TRACE(NSValueTransformer); return [CLASS valueTransformerForName: p0]; }
id NSValueTransformer__transformedValueClass0(Class CLASS) { TRACE(NSValueTransformer); return [CLASS transformedValueClass]; }
id NSValueTransformer_transformedValue1(NSValueTransformer *THIS, id p0) { TRACE(NSValueTransformer); return [THIS transformedValue: p0]; }
id NSValueTransformer__valueTransformerNames0(Class CLASS) { TRACE(NSValueTransformer); return [CLASS valueTransformerNames]; }
