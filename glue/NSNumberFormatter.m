#import "Glue.h"

GLUE_VERBOSE(NSNumberFormatter)
void NSNumberFormatter_setThousandSeparator1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setThousandSeparator: p0]; }
void NSNumberFormatter_setLocalizesFormat1(NSNumberFormatter *THIS, int p0) { TRACE(NSNumberFormatter); [THIS setLocalizesFormat: p0]; }
void NSNumberFormatter_setAttributedStringForZero1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setAttributedStringForZero: p0]; }
void NSNumberFormatter_setRoundingBehavior1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setRoundingBehavior: p0]; }
id NSNumberFormatter_decimalSeparator0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS decimalSeparator]; }
id NSNumberFormatter_attributedStringForZero0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS attributedStringForZero]; }
id NSNumberFormatter_roundingBehavior0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS roundingBehavior]; }
void NSNumberFormatter_setMaximum1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setMaximum: p0]; }
void NSNumberFormatter_setAttributedStringForNil1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setAttributedStringForNil: p0]; }
void NSNumberFormatter_setNegativeFormat1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setNegativeFormat: p0]; }
void NSNumberFormatter_setDecimalSeparator1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setDecimalSeparator: p0]; }
void NSNumberFormatter_setAttributedStringForNotANumber1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setAttributedStringForNotANumber: p0]; }
id NSNumberFormatter_attributedStringForNil0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS attributedStringForNil]; }
void NSNumberFormatter_setTextAttributesForNegativeValues1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setTextAttributesForNegativeValues: p0]; }
void NSNumberFormatter_setFormat1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setFormat: p0]; }
id NSNumberFormatter_attributedStringForNotANumber0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS attributedStringForNotANumber]; }
void NSNumberFormatter_setTextAttributesForPositiveValues1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setTextAttributesForPositiveValues: p0]; }
id NSNumberFormatter_minimum0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS minimum]; }
int NSNumberFormatter_hasThousandSeparators0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS hasThousandSeparators] ? 1 : 0; }
void NSNumberFormatter_setAllowsFloats1(NSNumberFormatter *THIS, int p0) { TRACE(NSNumberFormatter); [THIS setAllowsFloats: p0]; }
int NSNumberFormatter_localizesFormat0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS localizesFormat] ? 1 : 0; }
id NSNumberFormatter_format0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS format]; }
id NSNumberFormatter_textAttributesForNegativeValues0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS textAttributesForNegativeValues]; }
id NSNumberFormatter_textAttributesForPositiveValues0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS textAttributesForPositiveValues]; }
id NSNumberFormatter_positiveFormat0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS positiveFormat]; }
id NSNumberFormatter_negativeFormat0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS negativeFormat]; }
void NSNumberFormatter_setMinimum1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setMinimum: p0]; }
void NSNumberFormatter_setHasThousandSeparators1(NSNumberFormatter *THIS, int p0) { TRACE(NSNumberFormatter); [THIS setHasThousandSeparators: p0]; }
void NSNumberFormatter_setPositiveFormat1(NSNumberFormatter *THIS, id p0) { TRACE(NSNumberFormatter); [THIS setPositiveFormat: p0]; }
id NSNumberFormatter_maximum0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS maximum]; }
id NSNumberFormatter_thousandSeparator0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS thousandSeparator]; }
int NSNumberFormatter_allowsFloats0(NSNumberFormatter *THIS) { TRACE(NSNumberFormatter); return [THIS allowsFloats] ? 1 : 0; }
