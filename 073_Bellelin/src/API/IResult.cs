using Bellelin.Core;


namespace Bellelin.API
{
    /// <summary>
    /// Generic class for Results of a call to the Backend.
    /// </summary>
    /// <remarks>
    /// It only contains information about the call, IE if it was a success, the reason if it failed.
    /// It does not contain the actual result.
    /// </remarks>

    public interface IResult : Core.IResult
    {
        /// <summary>
        /// When false, Error is expected to describe the failure.
        /// </summary>
        bool IsSuccessful { get; }

        Error Error { get; }

    }

    ///<inheritdoc/>
    public interface IResult<out TResult>
        : IResult
    {
        /// <summary>
        /// Covariant, so a result of a derived type can be used as one of its base type.
        /// </summary>
        TResult Result { get; }

    }
}
