/*
 * Tests NSFileHandle and NSFileManager against real files in the temporary folder. Small helpers
 * turn strings into NSData as UTF-8 and back, make unique temporary paths, and hand a raw
 * descriptor from .NET over to native code. One test passes a pipe's two ends to file handles and
 * waits for a background read to reach a plain managed observer through the default notification
 * center. The file manager tests build a small tree of files, directories and links, query it and
 * remove it.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Text;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    public class FileTests : FoundationTest {
        static NSData Data(string s) {
            byte[] b = Encoding.UTF8.GetBytes(s);
            // The length is the UTF-8 byte count, not the character count, so non-ASCII text is
            // copied whole.
            return NSData.DataWithBytes_length(b, (uint)b.Length);
        }

        static string Text(NSData d) {
            byte[] b = new byte[d.length];
            // Exactly length bytes are copied, so the buffer is filled with no trailing zeros.
            d.getBytes_length(b, d.length);
            return Encoding.UTF8.GetString(b);
        }

        static string TempPath(string name) {
            return Path.Combine(Path.GetTempPath(), "apft-" + name + "-" + Guid.NewGuid());
        }

        /// <summary>A descriptor of the file at p0 that .NET no longer owns.</summary>
        static int Descriptor(string p0) {
            var h = File.OpenHandle(p0);
            // On Unix the handle's value is the file descriptor number.
            int fd = (int)h.DangerousGetHandle();
            // Marking the handle invalid stops the SafeFileHandle from closing the descriptor when
            // it is finalized, so the descriptor stays open for the native handles that wrap it.
            h.SetHandleAsInvalid();
            return fd;
        }

        [Fact]
        public void FileHandleReadsWritesAndSeeks() {
            string path = TempPath("fh");
            File.WriteAllText(path, "");
            // A path that does not exist gives null, not an exception.
            Assert.Null(NSFileHandle.FileHandleForReadingAtPath(path + ".missing"));

            var w = (NSFileHandle)NSFileHandle.FileHandleForWritingAtPath(path);
            w.writeData(Data("hello world"));
            // hello world is 11 bytes, so the write leaves the offset at 11; truncating to 5
            // leaves hello.
            Assert.Equal(11ul, w.offsetInFile);
            w.truncateFileAtOffset(5);
            w.synchronizeFile();
            w.closeFile();

            var u = (NSFileHandle)NSFileHandle.FileHandleForUpdatingAtPath(path);
            // seekToEndOfFile returns the new offset, 5, and the next write appends ! to give
            // hello!.
            Assert.Equal(5ul, u.seekToEndOfFile);
            u.writeData(Data("!"));
            // From offset 1, three bytes read ell; availableData then returns the rest, o!, and a
            // further read at the end is empty.
            u.seekToFileOffset(1);
            Assert.Equal("ell", Text(u.readDataOfLength(3)));
            Assert.Equal("o!", Text(u.availableData));
            Assert.Equal(0u, u.readDataToEndOfFile.length);
            u.closeFile();
            Assert.Equal("hello!", Text(((NSFileHandle)NSFileHandle.FileHandleForReadingAtPath(path)).readDataToEndOfFile));

            Assert.Equal(0, ((NSFileHandle)NSFileHandle.FileHandleWithStandardInput).fileDescriptor);
            Assert.Equal(1, ((NSFileHandle)NSFileHandle.FileHandleWithStandardOutput).fileDescriptor);
            Assert.Equal(2, ((NSFileHandle)NSFileHandle.FileHandleWithStandardError).fileDescriptor);
            // Writes to the null device are discarded and reads return nothing.
            var nul = (NSFileHandle)NSFileHandle.FileHandleWithNullDevice;
            nul.writeData(Data("gone"));
            Assert.Equal(0u, nul.readDataToEndOfFile.length);

            int fd = Descriptor(path);
            // byFd, byNative and owning all wrap the one descriptor and share its offset: byFd
            // reads to the end, byNative seeks back to 0 and reads he, and owning then reads on
            // from offset 2, giving llo!.
            var byFd = new NSFileHandle(fd);
            Assert.Equal(fd, byFd.fileDescriptor);
            Assert.Equal("hello!", Text(byFd.readDataToEndOfFile));
            var byNative = new NSFileHandle((IntPtr)fd);
            Assert.Equal((IntPtr)fd, byNative.nativeHandle);
            byNative.seekToFileOffset(0);
            Assert.Equal("he", Text(byNative.readDataOfLength(2)));
            var owning = new NSFileHandle(fd, true);
            Assert.Equal("llo!", Text(owning.readDataToEndOfFile));
            // Built with true, owning closes the descriptor when released, so /proc/self/fd no
            // longer links that number to the file.
            owning.release();
            Assert.NotEqual(path, new FileInfo("/proc/self/fd/" + fd).LinkTarget);
            File.Delete(path);
        }

        /// <summary>Observes a file handle's read-completion notification.</summary>
        public class ReadObserver {
            public NSData data;
            public void readCompleted(NSNotification p0) {
                data = (NSData)p0.userInfo.objectForKey("NSFileHandleNotificationDataItem");
            }
        }

        [Fact]
        public void BackgroundReadNotifiesManagedObserver() {
            // The server end writes and the client end reads; each end's handle value is the
            // descriptor the native file handle wraps.
            using var pipe = new AnonymousPipeServerStream(PipeDirection.Out);
            var reader = new NSFileHandle((int)pipe.ClientSafePipeHandle.DangerousGetHandle());
            var writer = new NSFileHandle((int)pipe.SafePipeHandle.DangerousGetHandle());
            var observer = new ReadObserver();
            NSNotificationCenter center = NSNotificationCenter.DefaultCenter;
            // The observer is registered for the reader before the read starts, so the completion
            // cannot be missed.
            center.addObserver_selector_name_object(observer, "readCompleted:", "NSFileHandleReadCompletionNotification", reader);
            reader.readInBackgroundAndNotify();
            writer.writeData(Data("ping"));
            // The data arrives in the notification's userInfo; the observer is unregistered before
            // the text is checked.
            Assert.True(Until(() => observer.data != null));
            center.removeObserver(observer);
            Assert.Equal("ping", Text(observer.data));
        }

        /// <summary>A file manager handler that records the error it is asked about and declines.</summary>
        public class MoveHandler {
            public NSDictionary error;
            /// <summary>
            /// Returning false declines to go on, after the error dictionary has been recorded.
            /// </summary>
            public bool fileManager_shouldProceedAfterError(NSFileManager p0, NSDictionary p1) {
                error = p1;
                return false;
            }
        }

        [Fact]
        public void FileManagerCreatesCopiesMovesLinksAndRemoves() {
            NSFileManager fm = NSFileManager.DefaultManager;
            string root = TempPath("fm"), a = Path.Combine(root, "a.txt"), b = Path.Combine(root, "b.txt");
            string sub = Path.Combine(root, "d"), link = Path.Combine(root, "s");
            Assert.True(fm.createDirectoryAtPath_attributes(root, null));
            Assert.True(fm.createFileAtPath_contents_attributes(a, Data("abc"), null));
            // The first copy creates b; the second fails because b already exists.
            Assert.True(fm.copyPath_toPath_handler(a, b, null));
            Assert.False(fm.copyPath_toPath_handler(a, b, null));
            Assert.True(fm.contentsEqualAtPath_andPath(a, b));
            Assert.Equal("abc", Text(fm.contentsAtPath(b)));
            Assert.True(fm.createDirectoryAtPath_attributes(sub, null));
            // Moving b into d leaves nothing at its old path; d then also gets a hard link to a,
            // and s becomes a symbolic link to a.
            Assert.True(fm.movePath_toPath_handler(b, Path.Combine(sub, "b.txt"), null));
            Assert.False(fm.fileExistsAtPath(b));
            Assert.True(fm.linkPath_toPath_handler(a, Path.Combine(sub, "hard.txt"), null));
            Assert.True(fm.createSymbolicLinkAtPath_pathContent(link, a));
            Assert.Equal(a, fm.pathContentOfSymbolicLinkAtPath(link));

            var handler = new MoveHandler();
            // The directory none does not exist, so the move fails, the handler is given the
            // error, and a stays where it was.
            Assert.False(fm.movePath_toPath_handler(a, Path.Combine(root, "none", "x"), handler));
            Assert.NotNull(handler.error);
            Assert.True(fm.fileExistsAtPath(a));

            // The isDirectory result is written through a pointer into this pinned byte: 1 for the
            // directory, 0 for the file; b no longer exists, so that call returns false.
            byte[] isDir = new byte[1];
            GCHandle pin = GCHandle.Alloc(isDir, GCHandleType.Pinned);
            Assert.True(fm.fileExistsAtPath_isDirectory(sub, pin.AddrOfPinnedObject()));
            Assert.Equal(1, isDir[0]);
            Assert.True(fm.fileExistsAtPath_isDirectory(a, pin.AddrOfPinnedObject()));
            Assert.Equal(0, isDir[0]);
            Assert.False(fm.fileExistsAtPath_isDirectory(b, pin.AddrOfPinnedObject()));
            pin.Free();

            // root holds a.txt, d and s, three entries; with d's b.txt and hard.txt it has five
            // subpaths, and the enumerator visits the same five without descending through s.
            Assert.Equal(3u, fm.directoryContentsAtPath(root).count);
            Assert.Equal(5u, fm.subpathsAtPath(root).count);
            NSDirectoryEnumerator e = fm.enumeratorAtPath(root);
            int n = 0;
            while (e.nextObject != null)
                n++;
            Assert.Equal(5, n);

            // The whole tree is removed in one call.
            Assert.True(fm.removeFileAtPath_handler(root, null));
            Assert.False(fm.fileExistsAtPath(root));
        }

        [Fact]
        public void FileManagerReadsAttributesAndPaths() {
            NSFileManager fm = NSFileManager.DefaultManager;
            string root = TempPath("fa"), a = Path.Combine(root, "a.txt"), link = Path.Combine(root, "s");
            Directory.CreateDirectory(root);
            File.WriteAllText(a, "abc");
            Assert.True(fm.createSymbolicLinkAtPath_pathContent(link, a));

            Assert.True(fm.isReadableFileAtPath(a));
            Assert.True(fm.isWritableFileAtPath(a));
            Assert.True(fm.isDeletableFileAtPath(a));
            Assert.False(fm.isExecutableFileAtPath(a));
            // Without traversal the attributes describe the link itself; with traversal they
            // describe a, a regular file of 3 bytes.
            Assert.Equal("NSFileTypeSymbolicLink", fm.fileAttributesAtPath_traverseLink(link, false).objectForKey("NSFileType"));
            NSDictionary attrs = fm.fileAttributesAtPath_traverseLink(link, true);
            Assert.Equal("NSFileTypeRegular", attrs.objectForKey("NSFileType"));
            Assert.Equal(3L, ((NSNumber)attrs.objectForKey("NSFileSize")).longLongValue);
            // 448 is octal 700, which gives read, write and execute to the owner only, so a
            // becomes executable.
            Assert.True(fm.changeFileAttributes_atPath(NSDictionary.DictionaryWithObject_forKey(NSNumber.NumberWithInt(448), "NSFilePosixPermissions"), a));
            Assert.True(fm.isExecutableFileAtPath(a));
            Assert.NotNull(fm.fileSystemAttributesAtPath(root).objectForKey("NSFileSystemSize"));

            // The working directory is saved and restored so later tests are not affected;
            // changing into a missing directory returns false.
            string cwd = fm.currentDirectoryPath;
            Assert.True(fm.changeCurrentDirectoryPath(root));
            Assert.Equal(Path.GetFullPath(root), fm.currentDirectoryPath);
            Assert.True(fm.changeCurrentDirectoryPath(cwd));
            Assert.False(fm.changeCurrentDirectoryPath(Path.Combine(root, "none")));

            // displayNameAtPath and the last display component are both the bare file name.
            Assert.Equal("a.txt", fm.displayNameAtPath(a));
            Assert.Equal("a.txt", fm.componentsToDisplayForPath(a).lastObject);
            Assert.Equal(a, fm.fileSystemRepresentationWithPath(a));
            // The length counts UTF-8 bytes; passing root's length instead cuts the result down to
            // root itself.
            Assert.Equal(a, fm.stringWithFileSystemRepresentation_length(a, (uint)Encoding.UTF8.GetByteCount(a)));
            Assert.Equal(root, fm.stringWithFileSystemRepresentation_length(a, (uint)root.Length));
            Directory.Delete(root, true);
        }
    }
}
