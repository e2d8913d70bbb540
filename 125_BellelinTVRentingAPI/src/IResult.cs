using Bellelin.Core;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="IResult"/> interface describes the result an invoked method returns and provides context on why the call failed.
    /// </summary>
    public interface IResult
    {
        /// <summary>
        /// Gets a value indicating whether this instance is successful.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is successful; otherwise, <c>false</c>.
        /// </value>
        bool IsSuccessful { get; }

        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <value>
        /// The error.
        /// </value>
        IError Error { get; }
    }

    /// <summary>
    /// The <see cref="IResult{TResult}"/> interface describes the result an invoked method returns and provides context on why the call failed.
    /// </summary>
    /// <typeparam name="TResult">The type of the result.</typeparam>
    public interface IResult<out TResult>
        : IResult
    {
        /// <summary>
        /// Gets the result.
        /// </summary>
        /// <value>
        /// The result.
        /// </value>
        TResult Result { get; }
    }
}
