using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace Bellelin.Core.HTTP1_1
{
    // As of 2020/03/12
    // [RFC 7230: HTTP/1.1 - Message Syntax and Routing](https://tools.ietf.org/html/rfc7230)
    // Message := start-line *( header-field CRLF ) CRLF [message-body]
    // start-line := request-line / status-line

    [DebuggerDisplay("{DebuggerDisplay}")]
    public class HttpRequest : IEquatable<HttpRequest>
    {
        /// <summary>
        /// Defaults to HTTP/1.1 with an empty header list; the method and URI stay null until set.
        /// </summary>
        public HttpRequest()
        {
            Version = new HttpVersion(1, 1);
            Headers = new List<HttpHeader>();
        }

        public virtual HttpVersion Version {get; set;}

        public virtual Uri Uri { get; set; }

        public virtual RequestMethod RequestMethod { get; set; }

        public virtual IList<HttpHeader> Headers { get; set; }

        public virtual byte[] Payload { get; set; }

        protected virtual string DebuggerDisplay => ToString();

        // https://tools.ietf.org/html/rfc7230#section-3.1
        // start-line = request-line / status-line
        // request-line = method SP request-target SP HTTP-version CRLF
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

            if (contentTypeHeader != null )
            {
                // https://en.wikipedia.org/wiki/Media_type
                if ( mediaType.Type == "text" ||  mediaType.Type == "application")
                {
                    if (Payload != null)
                    {
                        messageBody = string.Empty;
                    }
                }
            }

            // The layout is "METHOD URI VERSION", a newline, the header lines, a newline, then the
            // body; missing parts print as NO_METHOD or NO_URI, but Version must not be null.
            return string.Format("{0} {1} {2}\n{3}\n{4}", this.RequestMethod == null ? "NO_METHOD" : RequestMethod.ToString(), Uri == null ? "NO_URI" : Uri.ToString(), Version.ToString(), headerFieldOutput.ToString(), messageBody);
        }

        #region Equality

        /// <summary>
        /// Headers are equal only in the same order, compared with each header's own Equals; two
        /// null lists count as equal.
        /// </summary>
        private static bool AreHeadersEqual(IList<HttpHeader> first, IList<HttpHeader> other)
        {
            return ReferenceEquals(first, other) || (first != null && other != null && first.SequenceEqual(other));
        }

        /// <summary>
        /// Payloads are compared byte by byte; null equals only null.
        /// </summary>
        private static bool ArePayloadsEqual(byte[] first, byte[] other)
        {
            return first == other || (first != null && other != null && first.SequenceEqual(other));
        }

        /// <summary>
        /// Either side may be null; a null request equals only another null request, because every
        /// property read through ?. becomes null on that side.
        /// </summary>
        private static bool AreEqual(HttpRequest first, HttpRequest other)
        {
            if (!ReferenceEquals(first, other))
            {
                if (first?.Version != other?.Version) return false;
                if (first?.Uri != other?.Uri) return false;
                if (first?.RequestMethod != other?.RequestMethod) return false;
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
            return AreEqual(this, obj as HttpRequest);
        }

        /// <summary>
        /// Hashes the same members that AreEqual compares, so equal requests give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            // Though it's heavy to be computed, it's simple and pretty much straight-forward way.
            return this.GetValueBasedHashCode(Version, Uri, RequestMethod, Headers, Payload);
        }

        bool IEquatable<HttpRequest>.Equals(HttpRequest other)
        {
            return this == other;
        }

        /// <summary>
        /// Value equality, not reference equality; use ReferenceEquals to test identity.
        /// </summary>
        public static bool operator == (HttpRequest first, HttpRequest other)
        {
            return AreEqual(first, other);
        }

        public static bool operator != (HttpRequest first, HttpRequest other)
        {
            return !AreEqual(first, other);
        }

        #endregion
    }

    // [RFC 7230: HTTP/1.1 - Message Syntax and Routing](https://tools.ietf.org/html/rfc7230#section-3.2)
    // Each header field: consists of a case-insensitive field name followed by a colon (":"), followed by optional leading whitespace ("OWS"), followed by the field value, followed by optional trailing whitespace (OWS)
    // => field-name = token
    //
    // RULE:
    // request-line = method SP request-target SP HTTP-version CRLF
    // SPEC:
    //  A. <Read beyond this section to understand in detail the meaning of each element in the request-line>
    //  B. A server MUST be able to parse the request-line format and choose not to ignore the request or process it.
    //  respond with:
    //  → 400 (Bad Request) If server decides to ignore or if there is whitespace directly after the request-line in Host header.
    //        - "[= request-target]" if the target [= the request message] is in origin-form will just consist of the path-absolute+query component[s].
    //        - "[= request-target]" Number of components other than query are none when the request message in origin-form (like "/path")
    //          (so "/path?query" is a valid request-target, but something like "/path?query#fragment" or "/path#frag" would be a Bad Request)
    //  → 414 (URI Too Long) If the request-target is longer than any URI the server wishes to parse
    //
    //
    // C. Recipient of the request must respond with:
    //  (From Section. <request-target forms below>)
    //  → 501 (Not Implemented), if it doesn't have the feature required
    //  → 400 (Bad Request) If the request message contains only one whitespace or is added with leading whitespace+HTTP-version CRLF
    //  → 400 (Bad Request) If multiple host-header's are detected
    //
    // [request-target]
    // SECTIONS ABOUT THIS COMPONENT:
    // D. (server): Parse only using (request-target + HTTP-version CRLF ) regardless of any whitespace that is between them.
    // E. (Method): All of them are case-sensitive <Read section after this what this implies>
    // F. Allows all 5: origin-form / absolute-form / authority-form / asterisk-form / absolute-path
    internal class HttpRequestMessage : HttpMessage
    {
        protected override bool IsValidStartLine()
        {
            // message should be "GET / HTTP/1.1\r\n"
            string value = StartLine;

            if (value == null)
            {
                return false;
            }
            string[] startLine = value.Split(' ');

            return startLine != null && startLine.Length == 3 && startLine[2].EndsWith("\r\n");
        }

        public RequestLine GetRequestLine()
        {
            if (!IsValidStartLine())
            {
                throw new InvalidOperationException();
            }

            string[] startLine = StartLine.Split(' ');

            return new RequestLine()
            {
                Method = startLine[0],
                RequestTarget = startLine[1],
                HttpVersion = startLine[2].Substring(0, startLine[2].Length - 2),
            };
        }
    }
}
