using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating.Bridge.Services
{
    /// <summary>
    /// Interface describing an AppRating log service.
    /// </summary>
    public interface ILogAppRatingService
    {
        /// <summary>
        /// Submit a log AppRating message.
        /// </summary>
        /// <param name="requestParameters">The parameter used in the request.</param>
        /// <param name="token">An optional token that identifies a skippable action; null if not applicable.</param>
        /// <returns>A task returning an instance of <see cref="LogAppRatingResult"/>.</returns>
        Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token = null);
    }
}
