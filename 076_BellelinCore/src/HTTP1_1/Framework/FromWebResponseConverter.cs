/*
 * Converts a general WebResponse into an HttpResponse. Headers are appended to any already
 * present. The body is read only when a positive Content-Length is reported. A status code is set
 * only when the response is an HttpWebResponse; the version step does nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

using Bellelin.Core.HTTP;

namespace Bellelin.Core.HTTP1_1.Framework
{
    public class FromWebResponseConverter : BaseHttpResponseConverter<WebResponse>
    {
        #region BaseHttpResponseConverter implementation

        protected override void CopyHeaders(WebResponse source, HttpResponse destination)
        {
            if (source.Headers != null)
            {
                List<HttpHeader> headers;
                // Copies any existing destination headers into a new list before appending, so
                // earlier entries are kept.
                destination.Headers = headers = (destination.Headers == null) ? new List<HttpHeader>() : new List<HttpHeader>(destination.Headers);
                for (int i = 0; i < source.Headers.Count; ++i)
                {
                    string key = source.Headers.AllKeys[i];
                    headers.Add(new HttpHeader(key, source.Headers[key]));
                }
            }
        }

        protected override void CopyHttpVersion(WebResponse source, HttpResponse destination)
        {
        }
        protected override void CopyPayload(WebResponse source, HttpResponse destination)
        {
            // A ContentLength of 0, or -1 meaning unknown, leaves Payload unset.
            if (source.ContentLength > 0)
            {
                byte[] buffer = new byte[source.ContentLength];
                Stream stream = source.GetResponseStream();
                // Reads into the preallocated buffer in segments of at most 256 bytes until the
                // buffer is full or Read returns 0. For a ContentLength of 600, the reads are 256,
                // 256 and 88 bytes. If the stream ends early, the unread tail of the buffer stays
                // zero.
                for (int bytesRead = 0, segmentSize = 256, read; bytesRead < buffer.Length && (read = stream.Read(buffer, bytesRead, System.Math.Min(segmentSize, buffer.Length - bytesRead))) > 0; bytesRead += read) { }
                destination.Payload = buffer;
            }
        }

        protected override void CopyStatusCode(WebResponse source, HttpResponse destination)
        {
            // For a response that is not an HttpWebResponse, StatusCode is left unset.
            if (source is HttpWebResponse response)
            {
                destination.StatusCode = StatusCodes.UnderstoodStatusCodes.FirstOrDefault(c => c.Code == (int)response.StatusCode);
                if (destination.StatusCode == null)
                {
                    destination.StatusCode = new StatusCode((ushort)response.StatusCode, null, Cacheability.ForbiddenUnlessExplicitlyAllowed);
                }
            }
        }

        protected override HttpResponse CreateInstance(WebResponse source)
          => new HttpResponse();

        #endregion BaseHttpResponseConverter implementation
    }
}
