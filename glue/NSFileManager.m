#import "Glue.h"

GLUE_VERBOSE(NSFileManager)
int NSFileManager_changeCurrentDirectoryPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS changeCurrentDirectoryPath: p0] ? 1 : 0; }
id NSFileManager_currentDirectoryPath0(NSFileManager *THIS) { TRACE(NSFileManager); return [THIS currentDirectoryPath]; }
int NSFileManager_movePath_toPath_handler3(NSFileManager *THIS, id p0, id p1, id p2) { TRACE(NSFileManager); return [THIS movePath: p0 toPath: p1 handler: p2] ? 1 : 0; }
int NSFileManager_removeFileAtPath_handler2(NSFileManager *THIS, id p0, id p1) { TRACE(NSFileManager); return [THIS removeFileAtPath: p0 handler: p1] ? 1 : 0; }
id NSFileManager_contentsAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS contentsAtPath: p0]; }
id NSFileManager_enumeratorAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS enumeratorAtPath: p0]; }
int NSFileManager_linkPath_toPath_handler3(NSFileManager *THIS, id p0, id p1, id p2) { TRACE(NSFileManager); return [THIS linkPath: p0 toPath: p1 handler: p2] ? 1 : 0; }
int NSFileManager_contentsEqualAtPath_andPath2(NSFileManager *THIS, id p0, id p1) { TRACE(NSFileManager); return [THIS contentsEqualAtPath: p0 andPath: p1] ? 1 : 0; }
id NSFileManager_displayNameAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS displayNameAtPath: p0]; }
id NSFileManager_directoryContentsAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS directoryContentsAtPath: p0]; }
int NSFileManager_createFileAtPath_contents_attributes3(NSFileManager *THIS, id p0, id p1, id p2) { TRACE(NSFileManager); return [THIS createFileAtPath: p0 contents: p1 attributes: p2] ? 1 : 0; }
int NSFileManager_isWritableFileAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS isWritableFileAtPath: p0] ? 1 : 0; }
int NSFileManager_fileExistsAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS fileExistsAtPath: p0] ? 1 : 0; }
int NSFileManager_changeFileAttributes_atPath2(NSFileManager *THIS, id p0, id p1) { TRACE(NSFileManager); return [THIS changeFileAttributes: p0 atPath: p1] ? 1 : 0; }
id NSFileManager_fileAttributesAtPath_traverseLink2(NSFileManager *THIS, id p0, int p1) { TRACE(NSFileManager); return [THIS fileAttributesAtPath: p0 traverseLink: p1]; }
id NSFileManager_stringWithFileSystemRepresentation_length2(NSFileManager *THIS, const char *p0, unsigned p1) { TRACE(NSFileManager); return [THIS stringWithFileSystemRepresentation: p0 length: p1]; }
int NSFileManager_copyPath_toPath_handler3(NSFileManager *THIS, id p0, id p1, id p2) { TRACE(NSFileManager); return [THIS copyPath: p0 toPath: p1 handler: p2] ? 1 : 0; }
int NSFileManager_createSymbolicLinkAtPath_pathContent2(NSFileManager *THIS, id p0, id p1) { TRACE(NSFileManager); return [THIS createSymbolicLinkAtPath: p0 pathContent: p1] ? 1 : 0; }
id NSFileManager__defaultManager0(Class CLASS) { TRACE(NSFileManager); return [CLASS defaultManager]; }
int NSFileManager_isReadableFileAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS isReadableFileAtPath: p0] ? 1 : 0; }
id NSFileManager_pathContentOfSymbolicLinkAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS pathContentOfSymbolicLinkAtPath: p0]; }
id NSFileManager_componentsToDisplayForPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS componentsToDisplayForPath: p0]; }
int NSFileManager_createDirectoryAtPath_attributes2(NSFileManager *THIS, id p0, id p1) { TRACE(NSFileManager); return [THIS createDirectoryAtPath: p0 attributes: p1] ? 1 : 0; }
id NSFileManager_subpathsAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS subpathsAtPath: p0]; }
int NSFileManager_fileExistsAtPath_isDirectory2(NSFileManager *THIS, id p0, BOOL *p1) { TRACE(NSFileManager); return [THIS fileExistsAtPath: p0 isDirectory: p1] ? 1 : 0; }
const char *NSFileManager_fileSystemRepresentationWithPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS fileSystemRepresentationWithPath: p0]; }
int NSFileManager_isExecutableFileAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS isExecutableFileAtPath: p0] ? 1 : 0; }
id NSFileManager_fileSystemAttributesAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS fileSystemAttributesAtPath: p0]; }
int NSFileManager_isDeletableFileAtPath1(NSFileManager *THIS, id p0) { TRACE(NSFileManager); return [THIS isDeletableFileAtPath: p0] ? 1 : 0; }
