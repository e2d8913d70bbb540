/*
 * Outcome of a player call: a success flag and an error, plus a value in the generic form.
 */
using Bellelin.Core;

namespace Bellelin.Player.API
{
    public interface IResult : Core.IResult
    {
        bool IsSuccessful { get; }
        IError Error { get; }
    }

    public interface IResult<T> : IResult, Core.IResult
    {
        T Result { get; }
    }
}
