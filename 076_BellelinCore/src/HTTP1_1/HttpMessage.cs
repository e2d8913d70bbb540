using System;

namespace Bellelin.Core.HTTP1_1
{
    // [RFC 7230: HTTP/1.1 - Message Syntax and Routing](https://tools.ietf.org/html/rfc7230)
    // => 2. Architecture
    // A server is an application program that accepts connections in order to service requests by sending back responses
    //
    internal abstract class HttpMessage
    {
        /// <summary>
        /// Each message kind defines its own start-line shape, so this is the only abstract check.
        /// </summary>
        protected abstract bool IsValidStartLine();

        public string StartLine { get; set; }

        public string HeaderFields { get; set; }

        public string MessageBody { get; set; }

        /// <summary>
        /// The checks run in order with short-circuiting, so an invalid start line returns false
        /// before the header and body checks are reached.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidStartLine() && IsValidHeaderFields() && IsValidMessageBody();
        }

        protected virtual bool IsValidHeaderFields()
        {
            throw new NotImplementedException();
        }

        protected virtual bool IsValidMessageBody()
        {
            throw new NotImplementedException();
        }
    }
}
