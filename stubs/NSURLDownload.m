/* Stands in for NSURLDownload's loading, which GNUstep leaves out (its downloads fetch nothing and
 * forget their request): -initWithRequest:delegate: gives a GlueURLDownload, which loads the request
 * through an NSURLConnection, writes the body to its destination and tells its delegate as it goes. */
#import <Foundation/Foundation.h>

@interface GlueURLDownload : NSURLDownload
{
  NSURLRequest *request;
  id delegate;
  NSURLConnection *connection;
  NSString *path;
  NSFileHandle *file;
}
@end

@implementation NSURLDownload (GlueLoading)
- (id) initWithRequest: (NSURLRequest *)aRequest delegate: (id)aDelegate
{
  [self release];
  return [[GlueURLDownload alloc] initWithRequest: aRequest delegate: aDelegate];
}
@end

@implementation GlueURLDownload
- (id) initWithRequest: (NSURLRequest *)aRequest delegate: (id)aDelegate
{
  if ((self = [super init]) == nil)
    return nil;
  request = [aRequest copy];
  delegate = aDelegate;
  connection = [[NSURLConnection alloc] initWithRequest: request delegate: self];
  if ([delegate respondsToSelector: @selector(downloadDidBegin:)])
    [delegate downloadDidBegin: self];
  return self;
}

- (NSURLRequest *) request
{
  return request;
}

/* A path that exists is kept unless allowOverwrite: the new file then gets "-1", "-2", ... */
- (void) setDestination: (NSString *)aPath allowOverwrite: (BOOL)allowOverwrite
{
  NSString *base = [aPath stringByDeletingPathExtension];
  NSString *extension = [aPath pathExtension];
  int n = 0;

  while (!allowOverwrite && [[NSFileManager defaultManager] fileExistsAtPath: aPath])
    {
      aPath = [base stringByAppendingFormat: @"-%d", ++n];
      if ([extension length] > 0)
        aPath = [aPath stringByAppendingPathExtension: extension];
    }
  [path release];
  path = [aPath copy];
}

/* Ends the load: the connection goes, the file is closed, and removed when the load failed. */
- (void) glueStop: (BOOL)failed
{
  [connection cancel];
  [connection release];
  connection = nil;
  [file closeFile];
  [file release];
  file = nil;
  if (failed && path != nil && [self deletesFileUponFailure])
    [[NSFileManager defaultManager] removeItemAtPath: path error: 0];
}

- (void) cancel
{
  [self glueStop: YES];
}

- (void) dealloc
{
  [self glueStop: NO];
  [request release];
  [path release];
  [super dealloc];
}

- (void) connection: (NSURLConnection *)c didReceiveResponse: (NSURLResponse *)response
{
  if (path == nil && [delegate respondsToSelector: @selector(download:decideDestinationWithSuggestedFilename:)])
    [delegate download: self decideDestinationWithSuggestedFilename: [response suggestedFilename]];
  if (path != nil && [[NSFileManager defaultManager] createFileAtPath: path contents: nil attributes: nil])
    {
      file = [[NSFileHandle fileHandleForWritingAtPath: path] retain];
      if ([delegate respondsToSelector: @selector(download:didCreateDestination:)])
        [delegate download: self didCreateDestination: path];
    }
  if ([delegate respondsToSelector: @selector(download:didReceiveResponse:)])
    [delegate download: self didReceiveResponse: response];
}

- (void) connection: (NSURLConnection *)c didReceiveData: (NSData *)data
{
  [file writeData: data];
  if ([delegate respondsToSelector: @selector(download:didReceiveDataOfLength:)])
    [delegate download: self didReceiveDataOfLength: [data length]];
}

- (void) connectionDidFinishLoading: (NSURLConnection *)c
{
  [self glueStop: NO];
  if ([delegate respondsToSelector: @selector(downloadDidFinish:)])
    [delegate downloadDidFinish: self];
}

- (void) connection: (NSURLConnection *)c didFailWithError: (NSError *)error
{
  [self glueStop: YES];
  if ([delegate respondsToSelector: @selector(download:didFailWithError:)])
    [delegate download: self didFailWithError: error];
}
@end
