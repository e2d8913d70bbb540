/*
 * Common result shape: an Error value and an IsSuccess flag on top of IResult.
 */
using Bellelin.Core;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services
{
    public interface IServiceResult : IResult
    {
        Error Error { get; }
        bool IsSuccess { get; }
    }
}
