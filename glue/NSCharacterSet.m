#import "Glue.h"

GLUE_VERBOSE(NSCharacterSet)
id NSCharacterSet__whitespaceCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS whitespaceCharacterSet]; }
id NSCharacterSet__alphanumericCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS alphanumericCharacterSet]; }
id NSCharacterSet__uppercaseLetterCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS uppercaseLetterCharacterSet]; }
id NSCharacterSet__lowercaseLetterCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS lowercaseLetterCharacterSet]; }
int NSCharacterSet_characterIsMember1(NSCharacterSet *THIS, unichar p0) { TRACE(NSCharacterSet); return [THIS characterIsMember: p0] ? 1 : 0; }
id NSCharacterSet__letterCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS letterCharacterSet]; }
int NSCharacterSet_longCharacterIsMember1(NSCharacterSet *THIS, unsigned p0) { TRACE(NSCharacterSet); return [THIS longCharacterIsMember: p0] ? 1 : 0; }
id NSCharacterSet_bitmapRepresentation0(NSCharacterSet *THIS) { TRACE(NSCharacterSet); return [THIS bitmapRepresentation]; }
id NSCharacterSet__characterSetWithCharactersInString1(Class CLASS, NSString *p0) { TRACE(NSCharacterSet); return [CLASS characterSetWithCharactersInString: p0]; }
id NSCharacterSet__illegalCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS illegalCharacterSet]; }
id NSCharacterSet__decimalDigitCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS decimalDigitCharacterSet]; }
int NSCharacterSet_hasMemberInPlane1(NSCharacterSet *THIS, unsigned char p0) { TRACE(NSCharacterSet); return [THIS hasMemberInPlane: p0] ? 1 : 0; }
id NSCharacterSet__characterSetWithRange1(Class CLASS, NSRange p0) { TRACE(NSCharacterSet); return [CLASS characterSetWithRange: p0]; }
id NSCharacterSet__whitespaceAndNewlineCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS whitespaceAndNewlineCharacterSet]; }
id NSCharacterSet__characterSetWithContentsOfFile1(Class CLASS, NSString *p0) { TRACE(NSCharacterSet); return [CLASS characterSetWithContentsOfFile: p0]; }
int NSCharacterSet_isSupersetOfSet1(NSCharacterSet *THIS, NSCharacterSet *p0) { TRACE(NSCharacterSet); return [THIS isSupersetOfSet: p0] ? 1 : 0; }
id NSCharacterSet__nonBaseCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS nonBaseCharacterSet]; }
id NSCharacterSet__capitalizedLetterCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS capitalizedLetterCharacterSet]; }
id NSCharacterSet__decomposableCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS decomposableCharacterSet]; }
id NSCharacterSet_initWithCoder1(NSCharacterSet *THIS, NSCoder *p0) { TRACE(NSCharacterSet); return [THIS initWithCoder: p0]; }
id NSCharacterSet_invertedSet0(NSCharacterSet *THIS) { TRACE(NSCharacterSet); return [THIS invertedSet]; }
id NSCharacterSet__characterSetWithBitmapRepresentation1(Class CLASS, NSData *p0) { TRACE(NSCharacterSet); return [CLASS characterSetWithBitmapRepresentation: p0]; }
id NSCharacterSet__punctuationCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS punctuationCharacterSet]; }
id NSCharacterSet__symbolCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS symbolCharacterSet]; }
id NSCharacterSet__controlCharacterSet0(Class CLASS) { TRACE(NSCharacterSet); return [CLASS controlCharacterSet]; }
