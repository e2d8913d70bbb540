/*
 * An aggregate exception that can also carry the HTTP response that caused it. No constructor
 * takes the response, so callers set HttpResponse after construction.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Core.HTTP
{
    public class HttpResponseException : AggregateException
    {
        #region Constructors

        public HttpResponseException()
        {
        }

        public HttpResponseException(IEnumerable<Exception> innerExceptions)
            : base(innerExceptions)
        {
        }

        public HttpResponseException(params Exception[] innerExceptions)
            : base(innerExceptions)
        {
        }

        public HttpResponseException(string message)
            : base(message)
        {
        }

        public HttpResponseException(string message, IEnumerable<Exception> innerExceptions)
            : base(message, innerExceptions)
        {
        }

        public HttpResponseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public HttpResponseException(string message, params Exception[] innerExceptions)
            : base(message, innerExceptions)
        {
        }
        #endregion
        public virtual HttpResponse HttpResponse { get; set; }

        /// <summary>
        /// Appends the response after the usual exception text; if HttpResponse is null, only the
        /// label is added, since concatenating null yields an empty string.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + "\nHTTP Response: " + HttpResponse;
        }
    }
}
