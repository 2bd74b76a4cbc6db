#import "Glue.h"

GLUE_VERBOSE(NSClassDescription)
void NSClassDescription__registerClassDescription_forClass2(Class CLASS, id p0, Class p1) { TRACE(NSClassDescription); [CLASS registerClassDescription: p0 forClass: p1]; }
id NSClassDescription_toManyRelationshipKeys0(NSClassDescription *THIS) { TRACE(NSClassDescription); return [THIS toManyRelationshipKeys]; }
id NSClassDescription__classDescriptionForClass1(Class CLASS, Class p0) { TRACE(NSClassDescription); return [CLASS classDescriptionForClass: p0]; }
void NSClassDescription__invalidateClassDescriptionCache0(Class CLASS) { TRACE(NSClassDescription); [CLASS invalidateClassDescriptionCache]; }
id NSClassDescription_toOneRelationshipKeys0(NSClassDescription *THIS) { TRACE(NSClassDescription); return [THIS toOneRelationshipKeys]; }
id NSClassDescription_attributeKeys0(NSClassDescription *THIS) { TRACE(NSClassDescription); return [THIS attributeKeys]; }
id NSClassDescription_inverseForRelationshipKey1(NSClassDescription *THIS, id p0) { TRACE(NSClassDescription); return [THIS inverseForRelationshipKey: p0]; }
