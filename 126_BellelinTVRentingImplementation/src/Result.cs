using Bellelin.Core;
using Bellelin.TV.Renting.API;
using IResult = Bellelin.TV.Renting.API.IResult;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Encapsulation of a result of a method call.
    /// </summary>
    public class Result : IResult
    {
        public Result()
        {
        }

        public Result(IError error)
        {
            Error = error;
        }

        /// <summary>
        /// Indicates whether the method call was successful or not.
        /// </summary>
        /// <value><c>true</c> if is successful; otherwise, <c>false</c>.</value>
        public bool IsSuccessful => Error == null;

        /// <summary>
        /// The error, if any, caused by the method call.
        /// </summary>
        /// <value>The error.</value>
        public IError Error { get; }
    }

    /// <summary>
    /// Encapsulation of a result of a method call.
    /// </summary>
    public class Result<TResult> : Result, IResult<TResult>
    {
        /// <summary>
        /// Keeps its default value when the result is built from an error.
        /// </summary>
        private readonly TResult _Result;

        TResult IResult<TResult>.Result => _Result;

        public Result(TResult result)
        {
            _Result = result;
        }

        /// <summary>
        /// No result value is set here, so callers should check IsSuccessful before reading Result.
        /// </summary>
        public Result(IError error) : base(error)
        {
        }
    }
}
