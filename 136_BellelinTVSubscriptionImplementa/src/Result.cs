/*
 * Represents an operation outcome whose success is inferred from a null error; the generic form
 * also carries a value, and both expose their outcome through explicit interface members.
 */
using Bellelin.Core;

namespace Bellelin.TV.Subscription.Implementation
{
    public class Result : TV.Subscription.API.Model.IResult
    {
        public Result()
        {
        }

        public Result( IError error )
        {
            Error = error;
        }
        
        /// <summary>
        /// Reachable only through the interface; passing a null error to the error constructor also
        /// counts as success.
        /// </summary>
        bool TV.Subscription.API.Model.IResult.IsSuccessful => Error == null;

        /// <summary>
        /// Error
        /// </summary>
        public IError Error { get; }
    }

    public class Result<TResult> : Result, TV.Subscription.API.Model.IResult<TResult>
    {
        private readonly TResult _Result;

        public Result( TResult result )
        {
            _Result = result;
        }

        public Result( IError error ) : base( error )
        {
        }

        TResult TV.Subscription.API.Model.IResult<TResult>.Result => _Result;
    }
}
