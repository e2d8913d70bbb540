namespace Bellelin.TV.AppRating.Services
{
    /// <summary>
    /// Interface describing a request result.
    /// </summary>
    public interface IRequestResult<out T>
    {
        /// <summary>
        /// Gets the response.
        /// </summary>
        T Response { get; }
    }
}
