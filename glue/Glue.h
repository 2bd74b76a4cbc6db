/* FoundationGlue: the native side of the Apple.Foundation binding. Each export forwards one call of
 * a wrapper in src/ to GNUstep Foundation; its name is the class, the selector with ':' turned to
 * '_', and the argument count ("Class__sel" for class methods, which take the class first).
 * bool is int, NSUInteger/NSInteger cross as 32-bit values. */
#import <Foundation/Foundation.h>
#include <stdio.h>

/* The per-class _Verbose switch: IsXVerbose/SetXVerbose and the flag that TRACE reads. */
#define GLUE_VERBOSE(C) int C##_verbose; \
  int Is##C##Verbose(void) { return C##_verbose; } \
  void Set##C##Verbose(int v) { C##_verbose = v; }
#define TRACE(C) if (C##_verbose) fprintf(stderr, "%s\n", __func__)
/* NSNotFound and other out-of-range counts narrow to 32 bits as 4294967295. */
#define U32(x) ((unsigned)((x) > 0xffffffffUL ? 0xffffffffUL : (x)))
