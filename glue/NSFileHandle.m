#import "Glue.h"

GLUE_VERBOSE(NSFileHandle)
void NSFileHandle_acceptConnectionInBackgroundAndNotifyForModes1(NSFileHandle *THIS, id p0) { TRACE(NSFileHandle); [THIS acceptConnectionInBackgroundAndNotifyForModes: p0]; }
void NSFileHandle_closeFile0(NSFileHandle *THIS) { TRACE(NSFileHandle); [THIS closeFile]; }
void NSFileHandle_waitForDataInBackgroundAndNotifyForModes1(NSFileHandle *THIS, id p0) { TRACE(NSFileHandle); [THIS waitForDataInBackgroundAndNotifyForModes: p0]; }
void NSFileHandle_waitForDataInBackgroundAndNotify0(NSFileHandle *THIS) { TRACE(NSFileHandle); [THIS waitForDataInBackgroundAndNotify]; }
id NSFileHandle__fileHandleWithStandardError0(Class CLASS) { TRACE(NSFileHandle); return [CLASS fileHandleWithStandardError]; }
id NSFileHandle_initWithFileDescriptor1(NSFileHandle *THIS, int p0) { TRACE(NSFileHandle); return [THIS initWithFileDescriptor: p0]; }
void NSFileHandle_readInBackgroundAndNotify0(NSFileHandle *THIS) { TRACE(NSFileHandle); [THIS readInBackgroundAndNotify]; }
id NSFileHandle__fileHandleForReadingAtPath1(Class CLASS, id p0) { TRACE(NSFileHandle); return [CLASS fileHandleForReadingAtPath: p0]; }
void *NSFileHandle_nativeHandle0(NSFileHandle *THIS) { TRACE(NSFileHandle); return [THIS nativeHandle]; }
void NSFileHandle_readInBackgroundAndNotifyForModes1(NSFileHandle *THIS, id p0) { TRACE(NSFileHandle); [THIS readInBackgroundAndNotifyForModes: p0]; }
unsigned long long NSFileHandle_seekToEndOfFile0(NSFileHandle *THIS) { TRACE(NSFileHandle); return [THIS seekToEndOfFile]; }
id NSFileHandle_initWithNativeHandle1(NSFileHandle *THIS, void *p0) { TRACE(NSFileHandle); return [THIS initWithNativeHandle: p0]; }
id NSFileHandle__fileHandleForWritingAtPath1(Class CLASS, id p0) { TRACE(NSFileHandle); return [CLASS fileHandleForWritingAtPath: p0]; }
id NSFileHandle_readDataOfLength1(NSFileHandle *THIS, unsigned p0) { TRACE(NSFileHandle); return [THIS readDataOfLength: p0]; }
id NSFileHandle__fileHandleForUpdatingAtPath1(Class CLASS, id p0) { TRACE(NSFileHandle); return [CLASS fileHandleForUpdatingAtPath: p0]; }
id NSFileHandle_initWithFileDescriptor_closeOnDealloc2(NSFileHandle *THIS, int p0, int p1) { TRACE(NSFileHandle); return [THIS initWithFileDescriptor: p0 closeOnDealloc: p1]; }
void NSFileHandle_acceptConnectionInBackgroundAndNotify0(NSFileHandle *THIS) { TRACE(NSFileHandle); [THIS acceptConnectionInBackgroundAndNotify]; }
void NSFileHandle_readToEndOfFileInBackgroundAndNotifyForModes1(NSFileHandle *THIS, id p0) { TRACE(NSFileHandle); [THIS readToEndOfFileInBackgroundAndNotifyForModes: p0]; }
unsigned long long NSFileHandle_offsetInFile0(NSFileHandle *THIS) { TRACE(NSFileHandle); return [THIS offsetInFile]; }
void NSFileHandle_writeData1(NSFileHandle *THIS, id p0) { TRACE(NSFileHandle); [THIS writeData: p0]; }
id NSFileHandle__fileHandleWithStandardInput0(Class CLASS) { TRACE(NSFileHandle); return [CLASS fileHandleWithStandardInput]; }
id NSFileHandle_readDataToEndOfFile0(NSFileHandle *THIS) { TRACE(NSFileHandle); return [THIS readDataToEndOfFile]; }
id NSFileHandle_initWithNativeHandle_closeOnDealloc2(NSFileHandle *THIS, void *p0, int p1) { TRACE(NSFileHandle); return [THIS initWithNativeHandle: p0 closeOnDealloc: p1]; }
void NSFileHandle_truncateFileAtOffset1(NSFileHandle *THIS, unsigned long long p0) { TRACE(NSFileHandle); [THIS truncateFileAtOffset: p0]; }
id NSFileHandle__fileHandleWithNullDevice0(Class CLASS) { TRACE(NSFileHandle); return [CLASS fileHandleWithNullDevice]; }
void NSFileHandle_readToEndOfFileInBackgroundAndNotify0(NSFileHandle *THIS) { TRACE(NSFileHandle); [THIS readToEndOfFileInBackgroundAndNotify]; }
void NSFileHandle_synchronizeFile0(NSFileHandle *THIS) { TRACE(NSFileHandle); [THIS synchronizeFile]; }
void NSFileHandle_seekToFileOffset1(NSFileHandle *THIS, unsigned long long p0) { TRACE(NSFileHandle); [THIS seekToFileOffset: p0]; }
id NSFileHandle_availableData0(NSFileHandle *THIS) { TRACE(NSFileHandle); return [THIS availableData]; }
int NSFileHandle_fileDescriptor0(NSFileHandle *THIS) { TRACE(NSFileHandle); return [THIS fileDescriptor]; }
id NSFileHandle__fileHandleWithStandardOutput0(Class CLASS) { TRACE(NSFileHandle); return [CLASS fileHandleWithStandardOutput]; }
