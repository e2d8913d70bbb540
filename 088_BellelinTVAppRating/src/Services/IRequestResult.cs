using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AppRating.Services
{
    /// <summary>
    /// Represents a result of a request.
    /// </summary>
    /// <typeparam name="T">Typed request content</typeparam>
    public interface IRequestResult<out T>
    {
        /// <summary>
        /// A property containing the data from the request.
        /// </summary>
        T Response { get; }
    }
}
