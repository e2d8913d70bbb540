/*
 * Extends the core result contract with a success flag and an IError.
 */
using Bellelin.Core;

namespace Bellelin.Player.API
{
    public interface IResult : Core.IResult
    {
        bool IsSuccessful { get; }
        IError Error { get; }
    }
}
