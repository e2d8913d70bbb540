/*
 * Converts a legacy HttpWebResponse into an HttpResponse. Status codes are matched against the
 * understood list, and a few known header names become typed header objects. The response stream
 * is read to its end in chunks of a configurable size. The version step does nothing, so Version
 * keeps whatever a new HttpResponse starts with.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Bellelin.Core.HTTP1_1.Framework
{
    public class FromHttpWebResponseConverter : BaseHttpResponseConverter<HttpWebResponse>
    {
        /// <summary>
        /// Sets the buffer size used by CopyPayload. The ushort constructor caps it at 65535 bytes,
        /// and the default constructor passes 10 * 1024 = 10240.
        /// </summary>
        private readonly int _NrOfBytesToReadInSequence;

        public FromHttpWebResponseConverter() : this(10 * 1024) { }

        public FromHttpWebResponseConverter(ushort nrOfBytesToReadInSequence)
        {
            _NrOfBytesToReadInSequence = nrOfBytesToReadInSequence;
        }


        #region BaseHttpResponseConverter implementation
        protected override HttpResponse CreateInstance(HttpWebResponse source)
        {
            return new HttpResponse();
        }

        protected override void CopyHttpVersion(HttpWebResponse source, HttpResponse response)
        {
        }

        protected override void CopyStatusCode(HttpWebResponse source, HttpResponse response)
        {
            // Null entries in the understood list are skipped. An unknown code keeps the server's
            // StatusDescription and gets Cacheability.ForbiddenUnlessExplicitlyAllowed.
            StatusCode result = StatusCodes.UnderstoodStatusCodes.FirstOrDefault(c => (c != null) && (c.Code == (int)source.StatusCode));

            if (result == null)
            {
                result = new StatusCode((ushort)source.StatusCode, source.StatusDescription, Cacheability.ForbiddenUnlessExplicitlyAllowed);
            }

            response.StatusCode = result;
        }

        protected override void CopyHeaders(HttpWebResponse source, HttpResponse response)
        {
            if (source.Headers != null)
            {
                // Builds a fresh list that is assigned to response.Headers, so any headers already
                // on the response are replaced rather than merged.
                List<HttpHeader> result = new List<HttpHeader>();
                // HACK: new common header types need to be registered here as long as they are unknown to this generic converter
                foreach (string key in source.Headers.AllKeys)
                {
                    string value = source.Headers[key];

                    // The string switch compares keys ordinally and case-sensitively, so only
                    // these exact spellings produce typed headers. Any other key becomes a plain
                    // HttpHeader.
                    switch (key)
                    {
                        case "Age":
                            result.Add(new AgeHeader(value));
                            break;
                        case "Content-Type":
                            result.Add(new ContentTypeHeader(value));
                            break;
                        case "Content-Encoding":
                            result.Add(new ContentEncodingHeader(value));
                            break;
                        case "Date":
                            result.Add(new DateHeader(value));
                            break;
                        case "Location":
                            result.Add(new LocationHeader(value));
                            break;
                        default:
                            result.Add(new HttpHeader(key, value));
                            break;
                    }
                }
                response.Headers = result;
            }
        }

        protected override void CopyPayload(HttpWebResponse source, HttpResponse response)
        {
            // Each Read returns up to the buffer size, and the payload array grows by exactly
            // bytesRead before the chunk is appended. With a 10240-byte buffer and a 25000-byte
            // body, reads of 10240, 10240 and 4520 give lengths 10240, 20480 and 25000. The loop
            // stops when Read returns 0; an empty body leaves an empty array.
            byte[] bufferForEachRead = new byte[_NrOfBytesToReadInSequence];
            byte[] payload = new byte[] { };

            Stream streamResponse = source.GetResponseStream();

            int bytesRead;
            while (0 < (bytesRead = streamResponse.Read(bufferForEachRead, 0, bufferForEachRead.Length)))
            {
                // Ping
                var oldLength = payload.Length;

                // pong
                Array.Resize<byte>(ref payload, oldLength + bytesRead);
                // swoosch
                Array.Copy(bufferForEachRead, 0, payload, oldLength, bytesRead);
            }

            response.Payload = payload;
        }
        #endregion BaseHttpResponseConverter implementation
    }
}
