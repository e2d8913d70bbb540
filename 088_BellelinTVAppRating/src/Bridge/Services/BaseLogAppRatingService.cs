/*
 * Adapts the public rating interface to a protected abstract method. The explicit interface member
 * forwards each call, so subclasses supply the behaviour while outside code reaches it only
 * through the interface.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AppRating.Services;


namespace Bellelin.TV.AppRating.Bridge.Services
{
    //Not public as external must us ILogAppRatingService.
    internal abstract class BaseLogAppRatingService : ILogAppRatingService
    {
        //### SubmitRating
        protected abstract Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token = null);
        Task<LogAppRatingResult> ILogAppRatingService.SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token)
        {
            return this.SubmitRating(requestParameters, token);
        }
    }
}
