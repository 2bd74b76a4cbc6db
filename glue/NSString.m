#import "Glue.h"

GLUE_VERBOSE(NSString)
id NSString__stringWithCharacters_length2(Class CLASS, const unichar *p0, unsigned p1) { TRACE(NSString); return [CLASS stringWithCharacters: p0 length: p1]; }
unsigned NSString_length0(NSString *THIS) { TRACE(NSString); return U32([THIS length]); }
void NSString_getCharacters1(NSString *THIS, unichar *p0) { TRACE(NSString); [THIS getCharacters: p0]; }
SEL NSString__NSSelectorFromString1(Class CLASS, const char *p0) { TRACE(NSString); return sel_registerName(p0); }
id NSString_initWithFormat_locale_arguments3(NSString *THIS, NSString *p0, id p1, va_list p2) { TRACE(NSString); return [THIS initWithFormat: p0 locale: p1 arguments: p2]; }
id NSString_initWithCString_length2(NSString *THIS, const char *p0, unsigned p1) { TRACE(NSString); return [THIS initWithCString: p0 length: p1]; }
id NSString_initWithContentsOfFile1(NSString *THIS, NSString *p0) { TRACE(NSString); return [THIS initWithContentsOfFile: p0]; }
id NSString_initWithBytes_length_encoding3(NSString *THIS, const void *p0, unsigned p1, unsigned p2) { TRACE(NSString); return [THIS initWithBytes: p0 length: p1 encoding: p2]; }
id NSString_initWithCharactersNoCopy_length_freeWhenDone3(NSString *THIS, const unichar *p0, unsigned p1, int p2) { TRACE(NSString); return [THIS initWithCharacters: p0 length: p1]; }
id NSString_initWithCoder1(NSString *THIS, NSCoder *p0) { TRACE(NSString); return [THIS initWithCoder: p0]; }
id NSString_initWithData_encoding2(NSString *THIS, NSData *p0, unsigned p1) { TRACE(NSString); return [THIS initWithData: p0 encoding: p1]; }
id NSString_initWithBytesNoCopy_length_encoding_freeWhenDone4(NSString *THIS, void *p0, unsigned p1, unsigned p2, int p3) { TRACE(NSString); return [THIS initWithBytesNoCopy: p0 length: p1 encoding: p2 freeWhenDone: p3]; }
id NSString_initWithFormat_arguments2(NSString *THIS, NSString *p0, va_list p1) { TRACE(NSString); return [THIS initWithFormat: p0 arguments: p1]; }
id NSString_initWithContentsOfURL1(NSString *THIS, NSURL *p0) { TRACE(NSString); return [THIS initWithContentsOfURL: p0]; }
