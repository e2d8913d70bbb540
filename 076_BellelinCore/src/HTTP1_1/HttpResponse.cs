using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;

namespace Bellelin.Core.HTTP1_1
{
    // As of 2018/09/11
    // [RFC 7230: HTTP/1.1 - Message Syntax and Routing](https://tools.ietf.org/html/rfc7230)
    //
    // 3.1.2.  Status Line
    //
    // The first line of a response message is the status-line, consisting
    // of the protocol version, a space (SP), the status code, another
    // space, a possibly empty textual phrase describing the status code,
    // and ending with CRLF.
    //
    // => status-line = HTTP-version SP status-code SP reason-phrase CRLF
    //
    // Reference:
    // 1. Syntax | 2.1
    //
    // Each header field consists of a case-insensitive field name followed by a colon (":"), optional leading whitespace, the field value, and optional trailing whitespace.
    // 
    // => header-field = field-name ":" OWS field-value OWS
    //

    [DebuggerDisplay("{DebuggerDisplay}")]
    public class HttpResponse : IEquatable<HttpResponse>
    {
        /// <summary>
        /// Unlike HttpRequest, Version is left null here, which ToString prints as NO_VERSION.
        /// </summary>
        public HttpResponse()
        {
            Headers = new List<HttpHeader>();
        }

        public virtual HttpVersion Version {get;set;}

        public virtual StatusCode StatusCode {get;set;}

        public virtual IList<HttpHeader> Headers {get;set;}

        public virtual byte[] Payload { get; set; }

        //https://tools.ietf.org/html/rfc7230#section-3.1
        // start-line = request-line / status-line
        public override string ToString()
        {
            StringBuilder headerFieldOutput = new StringBuilder();

            string messageBody = string.Empty;

            IList<HttpHeader> headers;

            //
            // Header Fields
            //
            if ((headers = Headers) != null && headers.Count > 0)
            {
                foreach (HttpHeader header in headers)
                {
                    headerFieldOutput.AppendFormat("{0}\n", header.ToString());
                }
            }

            ContentTypeHeader contentTypeHeader = this.GetHeader<ContentTypeHeader>();

            MediaType mediaType = contentTypeHeader?.MediaType;

            // The body is printed only when Content-Type is present with a text or application
            // type; otherwise the body part stays empty.
            if (contentTypeHeader != null)
            {
                // https://en.wikipedia.org/wiki/Media_type
                if ( mediaType.Type == "text" ||  mediaType.Type == "application")
                {
                    // Falls back to UTF-8 when the charset gives no encoding.
                    var encoding = contentTypeHeader.GetEncoding();
                    if (encoding == null)
                    {
                        encoding = Encoding.UTF8;
                    }

                    byte[] data = Payload;

                    if (data != null)
                    {
                        messageBody = encoding.GetString(data, 0, data.Length);
                    }
                }
            }

            // The layout is "VERSION STATUS", a newline, the header lines, a newline, then the
            // decoded body.
            return string.Format("{0} {1}\n{2}\n{3}", Version == null ? "NO_VERSION" : Version.ToString(), StatusCode == null ? "NO_STATUS" : StatusCode.ToString(), headerFieldOutput.ToString(), messageBody);
        }

        #region Equality

        /// <summary>
        /// Headers are equal only in the same order; two null lists count as equal.
        /// </summary>
        private static bool AreHeadersEqual(IList<HttpHeader> first, IList<HttpHeader> other)
        {
            return ReferenceEquals(first, other) || (first != null && other != null && first.SequenceEqual(other));
        }

        private static bool ArePayloadsEqual(byte[] first, byte[] other)
        {
            return first == other || (first != null && other != null && first.SequenceEqual(other));
        }

        /// <summary>
        /// Either side may be null; a null response equals only another null response.
        /// </summary>
        private static bool AreEqual(HttpResponse first, HttpResponse other)
        {
            if (!ReferenceEquals(first, other))
            {
                if (first?.Version != other?.Version) return false;
                if (first?.StatusCode != other?.StatusCode) return false;
                if (!AreHeadersEqual(first?.Headers, other?.Headers)) return false;
                if (!ArePayloadsEqual(first?.Payload, other?.Payload)) return false;
                return true;
            }

            return true;
        }

        #endregion

        #region IEquatable, Comparable

        public override bool Equals(object obj)
        {
            return AreEqual(this, obj as HttpResponse);
        }

        /// <summary>
        /// Hashes the same members that AreEqual compares, so equal responses give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            // Though it's heavy to be computed, it's simple and pretty much straight-forward way.
            return this.GetValueBasedHashCode(Version, StatusCode, Headers, Payload);
        }

        bool IEquatable<HttpResponse>.Equals(HttpResponse other)
        {
            return AreEqual(this, other);
        }

        public static bool operator == (HttpResponse first, HttpResponse other)
        {
            return AreEqual(first, other);
        }

        public static bool operator != (HttpResponse first, HttpResponse other)
        {
            return !AreEqual(first, other);
        }

        #endregion

        protected virtual string DebuggerDisplay => ToString();
    }
}
