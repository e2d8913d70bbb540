using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating.Bridge.Services
{
    /// <summary>
    /// A service asking the ability of logging an app rating to a backend server.
    /// </summary>
    public interface ILogAppRatingService
    {
        /// <summary>
        /// Submits a payload/rating to the backend server.
        /// </summary>
        /// <param name="requestParameters">A request parameter object containing all AppRating information.</param>
        /// <param name="token">An optional cancellation token.</param>
        /// <returns>A task which will result in a raw response object containing the HTTP response.</returns>
        Task<LogAppRatingResult> SubmitRating(
            LogAppRatingRequestParameters requestParameters, CancellationToken? token = null);
    }
}
