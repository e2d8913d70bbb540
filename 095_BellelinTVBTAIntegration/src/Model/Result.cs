/*
 * Result types in which success is defined purely by the absence of an error.
 */
using Bellelin.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Result : IResult, Bellelin.Core.IResult
    {
        public Result() { }

        public Result(Error error) => Error = error;

        /// <summary>
        /// A null Error, whether set by the parameterless constructor or passed in explicitly,
        /// counts as success.
        /// </summary>
        public bool IsSuccessful => Error == null;

        public Error Error { get; }
    }

    public class Result<TResult> : Result, IResult<TResult>, IResult, Bellelin.Core.IResult
    {
        /// <summary>
        /// The payload is exposed only through the explicit IResult&lt;TResult&gt; implementation,
        /// so callers must use that interface to read it.
        /// </summary>
        public Result(TResult result) => _Result = result;

        public Result(Error error) : base(error) { }

        public static Result<TResult> FromValue(TResult result) => new Result<TResult>(result);

        public static Result<TResult> FromError(Error error) => new Result<TResult>(error);

        TResult IResult<TResult>.Result => _Result;

        private readonly TResult _Result;
    }
}
