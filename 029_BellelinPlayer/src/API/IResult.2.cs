/*
 * Generic result that adds a typed Result value to the non-generic IResult.
 */
using Bellelin.Core;

namespace Bellelin.Player.API
{
    public interface IResult<T> : IResult
    {
        T Result { get; }
    }

}
