/*
 * Swaps file descriptor 2 for a new temporary file while the action runs. Afterwards it puts the
 * saved descriptor back and returns the file's text, so a test can assert on what native code
 * printed to standard error.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Apple.Foundation.Tests {
    /// <summary>Reads what native code writes to file descriptor 2 while an action runs.</summary>
    static class StandardError {
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc", CharSet = CharSet.Ansi)] static extern int open(string path, int flags, int mode);

        public static string Capture(Action action) {
            string path = Path.GetTempFileName();
            int saved = dup(2);
            int file = open(path, 0x241 /* O_WRONLY|O_CREAT|O_TRUNC */, 0x180);
            dup2(file, 2);
            try {
                action();
            } finally {
                // Restoring in finally puts descriptor 2 back even when the action throws, before
                // either duplicate is closed.
                dup2(saved, 2);
                close(file);
                close(saved);
            }
            string text = File.ReadAllText(path);
            File.Delete(path);
            return text;
        }
    }
}
