using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AppRating.Bridge.Authentication;
using Bellelin.TV.AppRating.Bridge.Services;
using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating.Bridge.Services
{
    /// <summary>
    /// Handling for unauthenticated requests of LogAppRating service.
    /// </summary>
    public class UnauthenticatedResponseConvertToHttpErrorHandlingLogAppRatingService
        : UnauthenticatedResponseConvertToHttpErrorHandlingService<ILogAppRatingService>, ILogAppRatingService
    {
        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="decoratedService"> The service to decorate.</param>
        public UnauthenticatedResponseConvertToHttpErrorHandlingLogAppRatingService(ILogAppRatingService decoratedService)
            : base(decoratedService)
        {
        }

        /// <summary>
        /// Submits an app rating message.
        /// </summary>
        /// <param name="requestParameters">The parameters used in the request.</param>
        /// <param name="token"> The cancellation token.</param>
        /// <returns>Returns the result of this operation.</returns>
        public async Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token)
        {
            // The decorated result is changed in place before being returned, so callers see
            // Forbidden for an XML 4xx response.
            var result = await DecoratedService.SubmitRating(requestParameters, token).ConfigureAwait(false);
            HandleUnauthenticatedResponse(result.Response);
            return result;
        }
    }
}
