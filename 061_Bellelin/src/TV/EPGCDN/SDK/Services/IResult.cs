namespace Bellelin.TV.EPGCDN.SDK.Services
{
    /// <summary>
    /// An interface defining a service result.
    /// </summary>
    /// <typeparam name="TResponse">
    /// The type of service response.
    /// </typeparam>
    public interface IResult<out TResponse>
    {

        /// <summary>
        /// Gets the <typeparamref name="TResponse"/>.
        /// </summary>
        TResponse Response { get; }

        /// <summary>
        /// Determines if the method resulted in an error.
        /// </summary>
        bool IsError { get; }

    }
}
