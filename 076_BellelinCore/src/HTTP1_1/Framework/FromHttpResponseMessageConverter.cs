/*
 * Maps a System.Net.Http HttpResponseMessage onto the library's HttpResponse. The body is read
 * into a byte array, and response and content headers are flattened into HttpHeader entries. The
 * major and minor version numbers are carried over, and the status code is looked up among the
 * understood codes, with a fallback for unknown ones.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

using Bellelin.Core.HTTP;
using Bellelin.Core.TaskBased;
using static Bellelin.Core.TaskBased.AsyncToSyncAdapter;

namespace Bellelin.Core.HTTP1_1.Framework
{
    using HttpRequestMessage = System.Net.Http.HttpRequestMessage;
    using HttpResponseMessage = System.Net.Http.HttpResponseMessage;

    public class FromHttpResponseMessageConverter : BaseHttpResponseConverter<HttpResponseMessage>
    {
        protected override void CopyPayload(HttpResponseMessage source, HttpResponse destination)
        {
            // A null Content gives a null payload. Otherwise the async read is handed to RunSync
            // on the calling thread, so the whole body is buffered before the method returns.
            destination.Payload = source.Content == null ? null : RunSync(() => source.Content.ReadAsByteArrayAsync(), ScheduleMode.OnCallingThread);
        }

        protected override void CopyHeaders(HttpResponseMessage source, HttpResponse destination)
        {
            List<HttpHeader> headers;

            if (source.Headers != null)
            {
                // Each block copies the existing destination list, or starts an empty one, and
                // then appends to it. Response headers go first and content headers after. A
                // header with values "a" and "b" becomes one HttpHeader with value "a,b".
                destination.Headers = headers = (destination.Headers == null) ? new List<HttpHeader>() : new List<HttpHeader>(destination.Headers);
                headers.AddRange(source.Headers.Select(header => new HttpHeader(header.Key, string.Join(",", header.Value))));
            }

            if (source.Content?.Headers != null)
            {
                destination.Headers = headers = (destination.Headers == null) ? new List<HttpHeader>() : new List<HttpHeader>(destination.Headers);
                headers.AddRange(source.Content.Headers.Select(header => new HttpHeader(header.Key, string.Join(",", header.Value))));
            }
        }

        protected override void CopyHttpVersion(HttpResponseMessage source, HttpResponse destination)
        {
            destination.Version = new HttpVersion((uint)source.Version.Major, (uint)source.Version.Minor);
        }

        protected override void CopyStatusCode(HttpResponseMessage source, HttpResponse destination)
        {
            // Takes the first understood status code whose Code matches. For an unlisted code such
            // as 299, a new StatusCode is built with no description and
            // Cacheability.ForbiddenUnlessExplicitlyAllowed.
            destination.StatusCode = StatusCodes.UnderstoodStatusCodes.FirstOrDefault(c => c.Code == (int)source.StatusCode);

            if (destination.StatusCode == null)
            {
                destination.StatusCode = new StatusCode((ushort)source.StatusCode, null, Cacheability.ForbiddenUnlessExplicitlyAllowed);
            }
        }

        protected override HttpResponse CreateInstance(HttpResponseMessage source)
          => new HttpResponse();
    }
}
