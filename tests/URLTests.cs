/*
 * Checks Foundation's URL value types without network traffic: parsing and resolving NSURL,
 * writing an array to a file URL, building and changing requests, credentials and protection
 * spaces, cookies from headers and properties, the URL cache's capacity rules, and NSURLProtocol
 * helpers. Data and Text convert between UTF-8 strings and NSData, and the loading tests reach
 * them through a static import. Tests that change process-wide state, the shared credential
 * storage and protocol registration, remove what they added before returning.
 */
using System;
using System.IO;
using System.Text;
using Apple.Foundation;
using Xunit;

namespace Apple.Foundation.Tests {
    public class URLTests : FoundationTest {
        /// <summary>
        /// The NSData length is the UTF-8 byte count, not the character count, so "é" gives 2.
        /// </summary>
        internal static NSData Data(string s) {
            byte[] b = Encoding.UTF8.GetBytes(s);
            return NSData.DataWithBytes_length(b, (uint)b.Length);
        }

        /// <summary>
        /// Copies all d.length bytes into a managed array and decodes them as UTF-8; d must not be
        /// null, since its length is read first.
        /// </summary>
        internal static string Text(NSData d) {
            byte[] b = new byte[d.length];
            d.getBytes_length(b, d.length);
            return Encoding.UTF8.GetString(b);
        }

        /// <summary>
        /// The GUID keeps names unique across runs and parallel tests, while the suffix keeps the
        /// extension, for example "array.plist".
        /// </summary>
        static string TempFile(string name) {
            return Path.Combine(Path.GetTempPath(), "apft-" + Guid.NewGuid() + "-" + name);
        }

        [Fact]
        public void UrlsAreParsedBuiltAndResolved() {
            // Every component is present in one string so each accessor is checked at once; the
            // parameter string after ";" is excluded from path.
            var u = (NSURL)NSURL.URLWithString("http://bob:pw@www.example.com:8080/a/b;type=x?q=1#frag");
            Assert.Equal("http", u.scheme);
            Assert.Equal("bob", u.user);
            Assert.Equal("pw", u.password);
            Assert.Equal("www.example.com", u.host);
            Assert.Equal(8080, u.port.intValue);
            Assert.Equal("/a/b", u.path);
            Assert.Equal("type=x", u.parameterString);
            Assert.Equal("q=1", u.query);
            Assert.Equal("frag", u.fragment);
            // resourceSpecifier is everything after "http:".
            Assert.Equal("//bob:pw@www.example.com:8080/a/b;type=x?q=1#frag", u.resourceSpecifier);
            Assert.Equal("http://bob:pw@www.example.com:8080/a/b;type=x?q=1#frag", u.absoluteString);
            Assert.False(u.isFileURL);
            Assert.Null(u.baseURL);

            var b = (NSURL)NSURL.URLWithString("http://www.example.com/a/b?q=1");
            // Resolving "c/d.txt?z" against /a/b replaces the last segment b, giving /a/c/d.txt,
            // and the base's query q=1 is dropped because the relative text brings its own.
            var r = (NSURL)NSURL.URLWithString_relativeToURL("c/d.txt?z", b);
            Assert.Equal("c/d.txt?z", r.relativeString);
            Assert.Equal("c/d.txt", r.relativePath);
            Assert.Equal("/a/c/d.txt", r.path);
            Assert.Equal("http://www.example.com/a/c/d.txt?z", r.absoluteString);
            Assert.Equal(b.absoluteString, r.baseURL.absoluteString);
            // absoluteURL has no base, so its relative string is the whole resolved text.
            Assert.Equal("http://www.example.com/a/c/d.txt?z", r.absoluteURL.relativeString);
            Assert.Equal("http://www.example.com/a/c/d.txt?z", new NSURL("c/d.txt?z", b).absoluteString);
            // "." is removed and "y/.." cancels, leaving /x/z.
            Assert.Equal("/x/z", ((NSURL)NSURL.URLWithString("http://h/x/./y/../z")).standardizedURL.path);
            Assert.Equal("http://example.org/x/y", new NSURL("http", "example.org", "/x/y").absoluteString);

            // The string form percent-encodes the space as %20 while path keeps it decoded; the
            // one-argument constructor given a path builds the same file URL.
            var f = (NSURL)NSURL.FileURLWithPath("/tmp/a b.txt");
            Assert.True(f.isFileURL);
            Assert.Equal("/tmp/a b.txt", f.path);
            Assert.Equal("file:///tmp/a%20b.txt", f.absoluteString);
            Assert.Equal(f.absoluteString, new NSURL("/tmp/a b.txt").absoluteString);
        }

        [Fact]
        public void InvalidUrlTextGivesNothing() {
            // A space in the host, or "%" not followed by two hex digits, makes the factory return
            // null; the constructor instead gives a wrapper whose Raw is 0.
            Assert.Null(NSURL.URLWithString("http://exa mple.com/"));
            Assert.Null(NSURL.URLWithString("%zz"));
            Assert.Equal(0, new NSURL("a b", (NSURL)null).Raw);
        }

        [Fact]
        public void ArrayIsPersistedToAUrl() {
            // The array is written atomically as a plist and read back through both the factory
            // and the constructor. Once the file is deleted, the factory gives null and the
            // constructor gives Raw 0.
            var url = (NSURL)NSURL.FileURLWithPath(TempFile("array.plist"));
            var bac = new NSArray(Array("b", "a", "c"));
            Assert.True(bac.writeToURL_atomically(url, true));
            Assert.True(((NSArray)NSArray.ArrayWithContentsOfURL(url)).isEqualToArray(bac));
            Assert.True(new NSArray(url).isEqualToArray(bac));
            File.Delete(url.path);
            Assert.Null(NSArray.ArrayWithContentsOfURL(url));
            Assert.Equal(0, new NSArray(url).Raw);
        }

        [Fact]
        public void RequestsAreBuiltAndChanged() {
            var url = (NSURL)NSURL.URLWithString("http://example.com/a");
            var r = (NSURLRequest)NSURLRequest.RequestWithURL(url);
            // Defaults of a plain request: GET, a 60-second timeout, the protocol cache policy,
            // cookies handled and no body.
            Assert.Equal("GET", r.httpMethod);
            Assert.Equal(60.0, r.timeoutInterval);
            Assert.Equal(NSURLRequestCachePolicy.NSURLRequestUseProtocolCachePolicy, r.cachePolicy);
            Assert.True(r.httpShouldHandleCookies);
            Assert.Equal(url.absoluteString, r.urL.absoluteString);
            Assert.Null(r.httpBody);
            var made = (NSURLRequest)NSURLRequest.RequestWithURL_cachePolicy_timeoutInterval(url, NSURLRequestCachePolicy.NSURLRequestReturnCacheDataElseLoad, 5);
            Assert.Equal(NSURLRequestCachePolicy.NSURLRequestReturnCacheDataElseLoad, made.cachePolicy);
            Assert.Equal(5.0, made.timeoutInterval);
            // The constructor sets cache policy and timeout just as the factory does, here 9
            // seconds.
            Assert.Equal(9.0, new NSURLRequest(url, NSURLRequestCachePolicy.NSURLRequestReloadIgnoringCacheData, 9).timeoutInterval);
            Assert.Equal("GET", new NSURLRequest(url).httpMethod);

            // Every setter on the mutable request is read back through an NSURLRequest reference,
            // so the changes must be visible from the base type.
            var m = new NSMutableURLRequest(url);
            var other = (NSURL)NSURL.URLWithString("http://example.org/b");
            m.urL = other;
            m.httpMethod = "POST";
            m.httpBody = Data("body");
            m.timeoutInterval = 7;
            m.cachePolicy = NSURLRequestCachePolicy.NSURLRequestReturnCacheDataDontLoad;
            m.httpShouldHandleCookies = false;
            m.mainDocumentURL = url;
            // Assigning allHTTPHeaderFields replaces the header set with X-One; the calls below
            // add Content-Type and X-Many, which makes three fields.
            m.allHTTPHeaderFields = NSDictionary.DictionaryWithObject_forKey("1", "X-One");
            m.setValue_forHTTPHeaderField("text/plain", "Content-Type");
            // addValue appends to an existing field, so X-Many reads "a,b"; spaces are stripped
            // before comparing so only the comma join is checked.
            m.addValue_forHTTPHeaderField("a", "X-Many");
            m.addValue_forHTTPHeaderField("b", "X-Many");
            NSURLRequest read = m;
            Assert.Equal(other.absoluteString, read.urL.absoluteString);
            Assert.Equal("POST", read.httpMethod);
            Assert.Equal("body", Text(read.httpBody));
            Assert.Equal(7.0, read.timeoutInterval);
            Assert.Equal(NSURLRequestCachePolicy.NSURLRequestReturnCacheDataDontLoad, read.cachePolicy);
            Assert.False(read.httpShouldHandleCookies);
            Assert.Equal(url.absoluteString, read.mainDocumentURL.absoluteString);
            // Lookups ignore case, as "x-one" and "CONTENT-TYPE" show.
            Assert.Equal("1", read.valueForHTTPHeaderField("x-one"));
            Assert.Equal("text/plain", read.valueForHTTPHeaderField("CONTENT-TYPE"));
            Assert.Equal("a,b", read.valueForHTTPHeaderField("X-Many").Replace(" ", ""));
            Assert.Equal(3u, read.allHTTPHeaderFields.count);
            // setValue replaces all earlier values, and "x-many" matches X-Many regardless of
            // case.
            m.setValue_forHTTPHeaderField("c", "x-many");
            Assert.Equal("c", read.valueForHTTPHeaderField("X-Many"));
            Assert.Null(read.valueForHTTPHeaderField("X-None"));
        }

        [Fact]
        public void CredentialsAndProtectionSpacesAreStored() {
            var c = new NSURLCredential("bob", "pw", NSURLCredentialPersistence.NSURLCredentialPersistenceForSession);
            Assert.Equal("bob", c.user);
            Assert.Equal("pw", c.password);
            Assert.True(c.hasPassword);
            Assert.Equal(NSURLCredentialPersistence.NSURLCredentialPersistenceForSession, c.persistence);
            // A null password makes hasPassword false.
            Assert.False(NSURLCredential.CredentialWithUser_password_persistence("eve", null, NSURLCredentialPersistence.NSURLCredentialPersistenceNone).hasPassword);

            var space = new NSURLProtectionSpace("apft.example", 8080, "http", "apft", "NSURLAuthenticationMethodHTTPBasic");
            Assert.Equal("apft.example", space.host);
            Assert.Equal(8080, space.port);
            Assert.Equal("http", space.protocol);
            Assert.Equal("apft", space.realm);
            Assert.Equal("NSURLAuthenticationMethodHTTPBasic", space.authenticationMethod);
            Assert.False(space.isProxy);
            Assert.Null(space.proxyType);
            Assert.False(space.receivesCredentialSecurely);
            // receivesCredentialSecurely is false for plain http with Basic, and true for https
            // even with no method given.
            Assert.True(new NSURLProtectionSpace("apft.example", 443, "https", "apft", null).receivesCredentialSecurely);
            var proxy = new NSURLProtectionSpace();
            // A proxy space reports its type in proxyType and has no protocol.
            proxy.initWithProxyHost_port_type_realm_authenticationMethod("proxy.example", 3128, "http", "p", "NSURLAuthenticationMethodHTTPBasic");
            Assert.True(proxy.isProxy);
            Assert.Equal("http", proxy.proxyType);
            Assert.Equal(3128, proxy.port);
            Assert.Null(proxy.protocol);

            NSURLCredentialStorage store = NSURLCredentialStorage.SharedCredentialStorage;
            var eve = new NSURLCredential("eve", "pw2", NSURLCredentialPersistence.NSURLCredentialPersistenceForSession);
            // Both credentials sit under the same space, keyed by user name; the default is chosen
            // among them, so the space holds 2.
            store.setCredential_forProtectionSpace(c, space);
            store.setDefaultCredential_forProtectionSpace(eve, space);
            NSDictionary all = store.credentialsForProtectionSpace(space);
            Assert.Equal(2u, all.count);
            Assert.Equal("pw", ((NSURLCredential)all.objectForKey("bob")).password);
            Assert.Equal("eve", store.defaultCredentialForProtectionSpace(space).user);
            Assert.NotNull(store.allCredentials.objectForKey(space));
            // Both are removed so the shared storage ends with nothing for this space.
            store.removeCredential_forProtectionSpace(c, space);
            store.removeCredential_forProtectionSpace(eve, space);
            Assert.Equal(0u, store.credentialsForProtectionSpace(space).count);
        }

        [Fact]
        public void CookiesAreMadeFromHeadersAndProperties() {
            var url = (NSURL)NSURL.URLWithString("http://www.example.com/shop/cart");
            // "id=42; Path=/shop; Secure" gives one cookie. With no Domain its domain comes from
            // the URL host, and with no Expires it is session only.
            NSArray cookies = NSHTTPCookie.CookiesWithResponseHeaderFields_forURL(
                NSDictionary.DictionaryWithObject_forKey("id=42; Path=/shop; Secure", "Set-Cookie"), url);
            Assert.Equal(1u, cookies.count);
            var id = (NSHTTPCookie)cookies.objectAtIndex(0);
            Assert.Equal("id", id.name);
            Assert.Equal("42", id.value);
            Assert.Equal("/shop", id.path);
            Assert.Equal("www.example.com", id.domain);
            Assert.True(id.isSecure);
            Assert.True(id.isSessionOnly);
            Assert.Null(id.expiresDate);
            // The request header carries only name=value; Path and Secure are not sent back.
            Assert.Equal("id=42", NSHTTPCookie.RequestHeaderFieldsWithCookies(cookies).objectForKey("Cookie"));

            // Values and keys pair by position: Name is lang, Value en, Port "80,8080". Expires
            // lies one hour ahead, so the cookie is not session only.
            var props = NSDictionary.DictionaryWithObjects_forKeys(
                Array("lang", "en", "/", ".example.com", "1", "hello", NSURL.URLWithString("http://example.com/c"), "80,8080", NSDate.DateWithTimeIntervalSinceNow(3600)),
                Array("Name", "Value", "Path", "Domain", "Version", "Comment", "CommentURL", "Port", "Expires"));
            var lang = (NSHTTPCookie)NSHTTPCookie.CookieWithProperties(props);
            Assert.Equal("lang", lang.name);
            Assert.Equal(".example.com", lang.domain);
            Assert.Equal(1u, lang.version);
            Assert.Equal("hello", lang.comment);
            Assert.Equal("http://example.com/c", lang.commentURL.absoluteString);
            // "80,8080" yields two ports.
            Assert.Equal(2u, lang.portList.count);
            Assert.False(lang.isSessionOnly);
            Assert.False(lang.isSecure);
            Assert.True(lang.expiresDate.timeIntervalSinceReferenceDate > 0);
            Assert.Equal("en", lang.properties.objectForKey("Value"));
            Assert.Equal("lang", new NSHTTPCookie(props).name);
            var both = (string)NSHTTPCookie.RequestHeaderFieldsWithCookies(Array(lang, id)).objectForKey("Cookie");
            // With the version-1 cookie first, the header begins with $Version, then lang=en, and
            // the version-0 cookie id=42 is also included.
            Assert.StartsWith("$Version=\"1\"; lang=en;", both);
            Assert.Contains("id=42", both);
        }

        [Fact]
        public void CookiesLackingRequiredPropertiesAreNotMade() {
            // Without Path the factory returns null; the constructor given only a Value gives Raw
            // 0.
            var noPath = NSDictionary.DictionaryWithObjects_forKeys(Array("n", "v", ".example.com"), Array("Name", "Value", "Domain"));
            Assert.Null(NSHTTPCookie.CookieWithProperties(noPath));
            Assert.Equal(0, new NSHTTPCookie(NSDictionary.DictionaryWithObject_forKey("v", "Value")).Raw);
        }

        [Fact]
        public void ResponsesAreCached() {
            NSURLCache shared = NSURLCache.SharedURLCache;
            Assert.True(shared.memoryCapacity > 0);
            // A separate cache with 100000 bytes of memory and 200000 of disk, so the shared cache
            // is left untouched.
            var cache = new NSURLCache(100000, 200000, null);
            Assert.Equal(100000u, cache.memoryCapacity);
            Assert.Equal(200000u, cache.diskCapacity);

            var url = (NSURL)NSURL.URLWithString("http://example.com/cached");
            var stored = new NSCachedURLResponse(new NSURLResponse(url, "text/plain", 5, null), Data("bytes"));
            cache.storeCachedResponse_forRequest(stored, new NSURLRequest(url));
            // The 5 data bytes of "bytes" count toward memory, and disk use stays 0 right after
            // storing.
            Assert.Equal(5u, cache.currentMemoryUsage);
            Assert.Equal(0u, cache.currentDiskUsage);
            // The lookup uses a new request built from equal text, so entries are matched by URL,
            // not by request object.
            NSCachedURLResponse found = cache.cachedResponseForRequest(new NSURLRequest((NSURL)NSURL.URLWithString("http://example.com/cached")));
            Assert.Equal("bytes", Text(found.data));
            Assert.Equal("text/plain", found.response.MIMEType);
            cache.removeCachedResponseForRequest(new NSURLRequest(url));
            Assert.Null(cache.cachedResponseForRequest(new NSURLRequest(url)));
            // Storing again lets removeAllCachedResponses be checked on a real entry, which also
            // resets memory use to 0.
            cache.storeCachedResponse_forRequest(stored, new NSURLRequest(url));
            cache.removeAllCachedResponses();
            Assert.Null(cache.cachedResponseForRequest(new NSURLRequest(url)));
            Assert.Equal(0u, cache.currentMemoryUsage);
        }

        [Fact]
        public void CacheCapacitiesChangeWhatFits() {
            // Memory capacity 4 and disk capacity 0 leave no room for the 8-byte entry, so it is
            // not kept and the lookup gives null.
            var cache = new NSURLCache(4, 0, null);
            var url = (NSURL)NSURL.URLWithString("http://example.com/big");
            var big = new NSCachedURLResponse(new NSURLResponse(url, "text/plain", 8, null), Data("12345678"));
            cache.storeCachedResponse_forRequest(big, new NSURLRequest(url));
            Assert.Null(cache.cachedResponseForRequest(new NSURLRequest(url)));
            cache.memoryCapacity = 100;
            cache.diskCapacity = 1000;
            Assert.Equal(100u, cache.memoryCapacity);
            Assert.Equal(1000u, cache.diskCapacity);
            cache.storeCachedResponse_forRequest(big, new NSURLRequest(url));
            Assert.Equal("12345678", Text(cache.cachedResponseForRequest(new NSURLRequest(url)).data));
            // Shrinking memory back to 4 evicts the 8-byte entry even though disk capacity is now
            // 1000.
            cache.memoryCapacity = 4;
            Assert.Null(cache.cachedResponseForRequest(new NSURLRequest(url)));
            Assert.Equal(0u, cache.currentMemoryUsage);
        }

        [Fact]
        public void ProtocolHelpersTagAndCompareRequests() {
            var url = (NSURL)NSURL.URLWithString("http://example.com/p");
            var m = new NSMutableURLRequest(url);
            // The property lives on the request object m: a fresh request for the same URL lacks
            // it, and an unknown key gives null.
            NSURLProtocol.SetProperty_forKey_inRequest("tagged", "apft.tag", m);
            Assert.Equal("tagged", NSURLProtocol.PropertyForKey_inRequest("apft.tag", m));
            Assert.Null(NSURLProtocol.PropertyForKey_inRequest("apft.tag", new NSURLRequest(url)));
            Assert.Null(NSURLProtocol.PropertyForKey_inRequest("apft.other", m));
            // Requests for the same URL text are cache equivalent; a different path makes them not
            // equivalent.
            Assert.True(NSURLProtocol.RequestIsCacheEquivalent_toRequest(new NSURLRequest(url), new NSURLRequest((NSURL)NSURL.URLWithString("http://example.com/p"))));
            Assert.False(NSURLProtocol.RequestIsCacheEquivalent_toRequest(new NSURLRequest(url), new NSURLRequest((NSURL)NSURL.URLWithString("http://example.com/q"))));
            Assert.Equal(url.absoluteString, NSURLProtocol.CanonicalRequestForRequest(m).urL.absoluteString);

            // Registering NSURLProtocol itself succeeds and is undone at once; NSObject is refused
            // because it is not an NSURLProtocol subclass.
            var cls = new Class("NSURLProtocol");
            Assert.True(NSURLProtocol.RegisterClass(cls));
            NSURLProtocol.UnregisterClass(cls);
            Assert.False(NSURLProtocol.RegisterClass(new Class("NSObject")));
        }
    }
}
