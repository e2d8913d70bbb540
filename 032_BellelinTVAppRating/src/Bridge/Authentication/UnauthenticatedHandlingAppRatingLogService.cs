/*
 * Decorates an app rating log service so that a submission rejected as unauthenticated is retried
 * after logging on. The first attempt and any retry both go through the private IParameters
 * overload, so HandleReinvoke can call it again with the same parameters.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core;
using Bellelin.TV.AppRating.Bridge.Authentication;
using Bellelin.TV.AppRating.Services;
using Bellelin.TV.AppRating.Bridge.Services;

namespace Bellelin.TV.AppRating.Bridge.Authentication
{
    /// <summary>
    /// Handling for unauthenticated requests.
    /// </summary>
    public class UnauthenticatedHandlingAppRatingLogService
        : UnauthenticatedHandlingService<ILogAppRatingService>, ILogAppRatingService
    {
        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="decoratedService"> The service to decorate.</param>
        /// <param name="authenticationManager"> An authentication manager.</param>
        public UnauthenticatedHandlingAppRatingLogService(ILogAppRatingService decoratedService, IAuthenticationManager authenticationManager)
            : base(decoratedService, authenticationManager)
        {
        }

        /// <inheritdoc/>
        Task<LogAppRatingResult> ILogAppRatingService.SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token) => SubmitRating(requestParameters, token);

        /// <inheritdoc cref="ILogAppRatingService.SubmitRating"/>
        protected virtual async Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token)
        {
            var result = await SubmitRating((IParameters)requestParameters, (IOptions)null).ConfigureAwait(false);
            // RequiresReinvoke in the base decides on a retry: the response must be a client error
            // with a text/xml content type, and LogOn must succeed. The base was built with
            // MAX_NUMBER_OF_RETRIES = 1.
            result = await HandleReinvoke<LogAppRatingResult>(result,
                SubmitRating, requestParameters, null,
                r => r.Result.Response, token).ConfigureAwait(false)  ;
            return result;
        }

        /// <summary>
        /// The "as" cast turns any parameters that are not LogAppRatingRequestParameters into null
        /// before they reach the decorated service.
        /// </summary>
        private Task<LogAppRatingResult> SubmitRating(IParameters parameters, IOptions options) => DecoratedService.SubmitRating(parameters as LogAppRatingRequestParameters);
    }
}
