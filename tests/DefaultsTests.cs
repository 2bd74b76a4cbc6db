/*
 * Drives NSUserDefaults through the standard shared object: typed setters and getters, the
 * registration, volatile, persistent and argument domains, suites, and writing to disk.
 * DefaultsFolder runs as a module initializer, so its redirected configuration is in place before
 * any test touches Foundation. All keys carry an apft prefix to stay apart from real settings. The
 * tests share one process-wide defaults object, so each removes or restores what it changes.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    /// <summary>
    /// Keeps GNUstep's defaults files out of the home folder: before the first Foundation call of
    /// the test run, GNUSTEP_CONFIG_FILE names a copy of the system configuration that moves the
    /// user defaults and library (HTTP cookies) into a temporary folder. The variable is set in the native environment, which
    /// GNUstep reads (Environment.SetEnvironmentVariable does not reach it).
    /// </summary>
    static class DefaultsFolder {
        [DllImport("libc")] static extern int setenv(string name, string value, int overwrite);

        /// <summary>
        /// The process id keeps test processes running side by side from sharing or deleting each
        /// other's folder.
        /// </summary>
        internal static readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "apft-defaults-" + Environment.ProcessId);

        /// <summary>
        /// Module initializers run before any other code in the test assembly, so the variable is
        /// set before GNUstep first reads its configuration.
        /// </summary>
        [ModuleInitializer]
        internal static void MoveDefaults() {
            Directory.CreateDirectory(Path);
            // With no system configuration the copy holds only the two override lines.
            string system = File.Exists("/etc/GNUstep/GNUstep.conf") ? File.ReadAllText("/etc/GNUstep/GNUstep.conf") : "";
            string config = System.IO.Path.Combine(Path, "GNUstep.conf");
            // The leading newline keeps the first override on its own line even when the system
            // file lacks a trailing newline; both user settings point at the same temporary
            // folder.
            File.WriteAllText(config, system + "\nGNUSTEP_USER_DEFAULTS_DIR=" + Path + "\nGNUSTEP_USER_DIR_LIBRARY=" + Path + "\n");
            // An overwrite flag of 1 replaces any value inherited from the parent environment; the
            // return code is not checked.
            setenv("GNUSTEP_CONFIG_FILE", config, 1);
            // The folder and everything in it, including written defaults, is removed when the
            // process exits.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Directory.Delete(Path, true);
        }
    }

    public class DefaultsTests : FoundationTest {
        /// <summary>
        /// Takes the key first and the value second, the reverse of DictionaryWithObject_forKey.
        /// </summary>
        static NSDictionary Dict(object key, object value) {
            return NSDictionary.DictionaryWithObject_forKey(value, key);
        }

        [Fact]
        public void ValuesAreSetReadAndKept() {
            NSUserDefaults defaults = NSUserDefaults.StandardUserDefaults;
            defaults.setInteger_forKey(42, "apftInt");
            defaults.setBool_forKey(true, "apftBool");
            defaults.setFloat_forKey(2.5f, "apftFloat");
            defaults.setObject_forKey("text", "apftString");
            defaults.setObject_forKey(Array("a", "b"), "apftArray");
            defaults.setObject_forKey(Dict("k", "v"), "apftDict");
            defaults.setObject_forKey(NSData.DataWithBytes_length(new byte[] { 1, 2, 3 }, 3), "apftData");
            Assert.Equal(42, defaults.integerForKey("apftInt"));
            Assert.True(defaults.boolForKey("apftBool"));
            Assert.Equal(2.5f, defaults.floatForKey("apftFloat"));
            Assert.Equal("text", defaults.stringForKey("apftString"));
            Assert.Equal("text", defaults.objectForKey("apftString"));
            Assert.True(defaults.arrayForKey("apftArray").isEqualToArray(Array("a", "b")));
            Assert.True(defaults.stringArrayForKey("apftArray").isEqualToArray(Array("a", "b")));
            Assert.Equal("v", defaults.dictionaryForKey("apftDict").objectForKey("k"));
            Assert.Equal(3u, defaults.dataForKey("apftData").length);
            // dictionaryRepresentation holds the stored integer as an NSNumber.
            Assert.Equal(42, ((NSNumber)defaults.dictionaryRepresentation.objectForKey("apftInt")).intValue);

            // A registered value sits below the application's own, so it shows only once the
            // stored apftString is removed.
            defaults.registerDefaults(Dict("apftString", "registered"));
            defaults.removeObjectForKey("apftString");
            Assert.Equal("registered", defaults.stringForKey("apftString"));
            Assert.True(defaults.synchronize);
            // synchronize wrote a plist into the redirected folder rather than into the home
            // folder.
            Assert.NotEmpty(Directory.GetFiles(DefaultsFolder.Path, "*.plist"));

            // A fresh shared object reads what was kept.
            NSUserDefaults.ResetStandardUserDefaults();
            NSUserDefaults fresh = NSUserDefaults.StandardUserDefaults;
            // Different native handles show that the reset produced a new instance, not the cached
            // one, so the 42 below was read back from the file.
            Assert.NotEqual(defaults.Raw, fresh.Raw);
            Assert.Equal(42, fresh.integerForKey("apftInt"));
        }

        [Fact]
        public void DomainsAndSuitesAreSearched() {
            NSUserDefaults defaults = NSUserDefaults.StandardUserDefaults;
            // A volatile domain is held in memory only; it is read back by name and, once removed,
            // the lookup returns null.
            defaults.setVolatileDomain_forName(Dict("apftVolatileKey", "x"), "apftVolatile");
            Assert.Equal("x", defaults.volatileDomainForName("apftVolatile").objectForKey("apftVolatileKey"));
            Assert.True(defaults.volatileDomainNames.containsObject("apftVolatile"));
            defaults.removeVolatileDomainForName("apftVolatile");
            Assert.Null(defaults.volatileDomainForName("apftVolatile"));

            defaults.setPersistentDomain_forName(Dict("apftSuiteKey", "s"), "apftSuite");
            Assert.True(defaults.persistentDomainNames.containsObject("apftSuite"));
            Assert.Equal("s", defaults.persistentDomainForName("apftSuite").objectForKey("apftSuiteKey"));
            // A persistent domain of another name is not searched by plain lookups until it is
            // added as a suite, and removing the suite hides the key again.
            Assert.Null(defaults.objectForKey("apftSuiteKey"));
            defaults.addSuiteNamed("apftSuite");
            Assert.Equal("s", defaults.stringForKey("apftSuiteKey"));
            defaults.removeSuiteNamed("apftSuite");
            Assert.Null(defaults.objectForKey("apftSuiteKey"));
            // Removing the domain itself leaves nothing behind for later tests.
            defaults.removePersistentDomainForName("apftSuite");
            Assert.Null(defaults.persistentDomainForName("apftSuite"));
        }

        [Fact]
        public void ArgumentDomainForcesItsKeys() {
            NSUserDefaults defaults = NSUserDefaults.StandardUserDefaults;
            // The current argument domain is saved and put back at the end, so other tests still
            // see the process's own arguments.
            NSDictionary arguments = defaults.volatileDomainForName("NSArgumentDomain");
            defaults.removeVolatileDomainForName("NSArgumentDomain");
            defaults.setVolatileDomain_forName(Dict("apftForced", "argument"), "NSArgumentDomain");
            defaults.setObject_forKey("mine", "apftForced");
            defaults.setObject_forKey("mine", "apftFree");
            // The argument domain wins over the value set in the application domain, so the key
            // reads argument and counts as forced, while apftFree does not.
            Assert.Equal("argument", defaults.stringForKey("apftForced"));
            Assert.True(defaults.objectIsForcedForKey("apftForced"));
            Assert.False(defaults.objectIsForcedForKey("apftFree"));
            // As asserted, the key counts as forced when asked about NSGlobalDomain, but not about
            // the argument domain itself or about a domain that does not exist.
            Assert.True(defaults.objectIsForcedForKey_inDomain("apftForced", "NSGlobalDomain"));
            Assert.False(defaults.objectIsForcedForKey_inDomain("apftForced", "NSArgumentDomain"));
            Assert.False(defaults.objectIsForcedForKey_inDomain("apftForced", "apftNoSuchDomain"));
            defaults.removeObjectForKey("apftForced");
            defaults.removeObjectForKey("apftFree");
            defaults.removeVolatileDomainForName("NSArgumentDomain");
            defaults.setVolatileDomain_forName(arguments, "NSArgumentDomain");
        }
    }
}
