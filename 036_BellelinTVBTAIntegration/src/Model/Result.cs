/*
 * Operation outcome: success means Error is null, so constructing with a null error also yields a
 * successful result.
 */
using Bellelin.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Result : IResult
    {
        public Result()
        {
        }

        public Result(Error error)
        {
            Error = error;
        }

        public bool IsSuccessful => Error == null;
        public Error Error { get; }
    }

    public class Result<TResult> : Result, IResult<TResult>
    {
        private readonly TResult _Result;

        /// <summary>
        /// Error stays null here, so a result built from a value always reports success.
        /// </summary>
        public Result(TResult result)
        {
            _Result = result;
        }

        /// <summary>
        /// The value stays at default(TResult) when built from an error.
        /// </summary>
        public Result(Error error) : base(error)
        {
        }

        TResult IResult<TResult>.Result
        {
            get { return _Result; }
        }
    }
}
