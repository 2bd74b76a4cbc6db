#import "Glue.h"

GLUE_VERBOSE(NSAttributedString)
id NSAttributedString_attributedSubstringFromRange1(NSAttributedString *THIS, NSRange p0) { TRACE(NSAttributedString); return [THIS attributedSubstringFromRange: p0]; }
id NSAttributedString_attributesAtIndex_effectiveRange2(NSAttributedString *THIS, unsigned p0, NSRange *p1) { TRACE(NSAttributedString); return [THIS attributesAtIndex: p0 effectiveRange: p1]; }
id NSAttributedString_initWithAttributedString1(NSAttributedString *THIS, NSAttributedString *p0) { TRACE(NSAttributedString); return [THIS initWithAttributedString: p0]; }
int NSAttributedString_isEqualToAttributedString1(NSAttributedString *THIS, NSAttributedString *p0) { TRACE(NSAttributedString); return [THIS isEqualToAttributedString: p0] ? 1 : 0; }
unsigned NSAttributedString_length0(NSAttributedString *THIS) { TRACE(NSAttributedString); return U32([THIS length]); }
id NSAttributedString_attribute_atIndex_effectiveRange3(NSAttributedString *THIS, NSString *p0, unsigned p1, NSRange *p2) { TRACE(NSAttributedString); return [THIS attribute: p0 atIndex: p1 effectiveRange: p2]; }
id NSAttributedString_initWithString1(NSAttributedString *THIS, NSString *p0) { TRACE(NSAttributedString); return [THIS initWithString: p0]; }
id NSAttributedString_initWithString_attributes2(NSAttributedString *THIS, NSString *p0, NSDictionary *p1) { TRACE(NSAttributedString); return [THIS initWithString: p0 attributes: p1]; }
id NSAttributedString_attributesAtIndex_longestEffectiveRange_inRange3(NSAttributedString *THIS, unsigned p0, NSRange *p1, NSRange p2) { TRACE(NSAttributedString); return [THIS attributesAtIndex: p0 longestEffectiveRange: p1 inRange: p2]; }
id NSAttributedString_initWithCoder1(NSAttributedString *THIS, NSCoder *p0) { TRACE(NSAttributedString); return [THIS initWithCoder: p0]; }
id NSAttributedString_attribute_atIndex_longestEffectiveRange_inRange4(NSAttributedString *THIS, NSString *p0, unsigned p1, NSRange *p2, NSRange p3) { TRACE(NSAttributedString); return [THIS attribute: p0 atIndex: p1 longestEffectiveRange: p2 inRange: p3]; }
id NSAttributedString_string0(NSAttributedString *THIS) { TRACE(NSAttributedString); return [THIS string]; }
