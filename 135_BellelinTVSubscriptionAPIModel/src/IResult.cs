/*
 * Extends the core result contract with a success flag, an error and a covariant typed payload.
 */
using Bellelin.Core;

namespace Bellelin.TV.Subscription.API.Model
{
    public interface IResult : Bellelin.Core.IResult
    {
        bool IsSuccessful { get; }

        IError Error { get; }

    }

    public interface IResult<out TResult> : IResult
    {
        TResult Result { get; }
    }
}
