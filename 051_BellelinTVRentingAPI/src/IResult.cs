using Bellelin.Core;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// Defines the result of a (asynchronous) operation.
    /// </summary>
    public interface IResult
    {
        /// <summary>
        /// Indicates whether the operation succeeded; otherwise the error describes why.
        /// </summary>
        bool IsSuccessful { get; }

        IError Error { get; }
    }
}
