/*
 * Reports whether a log call succeeded and, through Error, what went wrong.
 */
using Bellelin.Core;

namespace Bellelin.TV.AVR.Facade
{
    public interface ILogMessageResult
    {
        bool IsSuccess { get; }
        IError Error { get; }
    }
}
