/*
 * Wraps the API error type so that its Code reads and writes as this namespace's ErrorCode enum,
 * converting by numeric value. ExceptionError also carries the exception behind the error.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Standard JSON style error.
    /// </summary>
    [Obsolete("2018/09/16 Use Bellelin.API.Error instead.")]
    public class Error : Bellelin.API.Error
    {
        public Error()
        { }

        /// <summary>
        /// Copies Code, Details and InnerError; a null argument throws NullReferenceException on
        /// the first access.
        /// </summary>
        public Error(Bellelin.API.Error error)
        {
            base.Code = error.Code;
            this.Details = error.Details;
            this.InnerError = error.InnerError;
        }

        public new ErrorCode Code
        {
            get { return (ErrorCode)base.Code;}
            set { base.Code = (Bellelin.API.ErrorCode)value;}
        }
    }

    public class ExceptionError : Error
    {
        public Exception Exception { get; private set; }

        public ExceptionError(Exception exception)
        {
            Exception = exception;
        }
    }
}
