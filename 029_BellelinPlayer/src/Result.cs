/*
 * Represents an outcome that succeeds exactly when no error is set; the generic form adds a value
 * exposed only through IResult<T>.
 */
using Bellelin.Core;
using Bellelin.Player.API;

namespace Bellelin.Player
{
    public class Result : IResult
    {
        public Result(IError error = null)
        {
            Error = error;
        }

        public virtual bool IsSuccessful => Error == null;

        public virtual IError Error { get; protected set; }
    }

    public class Result<T> : Result, IResult<T>
    {
        protected T _Result;

        /// <summary>
        /// Passes a null error, so a value result counts as successful.
        /// </summary>
        public Result(T result) : this(null)
        {
            _Result = result;
        }

        public Result(IError error = null) : base(error)
        {
        }

        T IResult<T>.Result => _Result;
    }
}
