/*
 * Wraps one or more exceptions, as AggregateException does, and can also carry an HTTP response;
 * the response's text is added to the exception's string form.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.Core.HTTP
{

    public class HttpResponseException : AggregateException
    {

        #region HTTP Response

        /// <summary>
        /// No constructor sets this, so it stays null until a caller assigns it after construction.
        /// </summary>
        public virtual Bellelin.Core.HTTP1_1.HttpResponse HttpResponse { get; set; }

        #endregion


        #region Constructor(s)

        /// <summary>
        /// Each constructor passes its arguments unchanged to the matching AggregateException
        /// constructor.
        /// </summary>
        public HttpResponseException()
            : base()
        { }

        public HttpResponseException(IEnumerable<Exception> innerExceptions)
            : base(innerExceptions)
        { }

        public HttpResponseException(params Exception[] innerExceptions)
            : base(innerExceptions)
        { }

        public HttpResponseException(string message)
            : base(message)
        { }

        public HttpResponseException(string message, IEnumerable<Exception> innerExceptions)
            : base(message, innerExceptions)
        { }

        public HttpResponseException(string message, Exception innerException)
            : base(message, innerException)
        { }

        public HttpResponseException(string message, params Exception[] innerExceptions)
            : base(message, innerExceptions)
        { }

        #endregion


        /// <summary>
        /// When no response is set, the null-conditional gives null and the label ends the text.
        /// </summary>
        public override string ToString() => base.ToString() + "\nHTTP Response: " + HttpResponse?.ToString();

    }

}
