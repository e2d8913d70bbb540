using System;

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

    internal class HttpResponseMessage : HttpMessage
    {
        /// <summary>
        /// Requires three parts split on the first two spaces, with the last ending in CRLF. "HTTP/1.1 200
        /// OK\r\n" passes, and so does "HTTP/1.1 404 Not Found\r\n", as the reason phrase may hold spaces. Tabs
        /// do not count as separators.
        /// </summary>
        protected override bool IsValidStartLine()
        {
            //status-line = HTTP-version SP status-code SP reason-phrase CRLF
            // SP =/= '\t'

            string value = StartLine;

            if (value == null)
            {
                return false;
            }
            string[] startLine = value.Split(new[] { ' ' }, 3);

            return startLine != null && startLine.Length == 3 && startLine[2].EndsWith("\r\n");
        }

        /// <summary>
        /// Splits the start-line of this message into its status-line parts.
        /// </summary>
        /// <returns><c>StatusLine</c> object of this <c>HttpResponseMessage</c>.</returns>
        public virtual StatusLine GetStatusLine()
        {
            if (!IsValidStartLine())
            {
                throw new InvalidOperationException();
            }

            // Safe to index up to 2 because the check above guarantees three parts.
            string[] startLine = StartLine.Split(new[] { ' ' }, 3);

            // The trailing two characters, the CRLF, are cut from the reason phrase.
            return new StatusLine()
            {
                HttpVersion = startLine[0],
                StatusCode = startLine[1],
                ReasonPhrase = startLine[2].Substring(0, startLine[2].Length - 2),
            };
        }
    }
}
