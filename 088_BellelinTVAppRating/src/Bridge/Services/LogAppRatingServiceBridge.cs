/*
 * Forwards rating submissions from the interface adapter to a concrete LogAppRatingService and
 * adds no behaviour of its own. The wrapped service is fixed at construction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.AppRating.Services;


namespace Bellelin.TV.AppRating.Bridge.Services
{
  //Not public as external must us ILogAppRatingService.
  internal class LogAppRatingServiceBridge : BaseLogAppRatingService
  {
    public LogAppRatingServiceBridge(LogAppRatingService logAppRatingService)
    {
      // A null service is rejected here, so SubmitRating never needs its own null check.
      this.LogAppRatingService = logAppRatingService ?? throw new ArgumentNullException("logAppRatingService");
    }

    protected LogAppRatingService LogAppRatingService { get; }

    //### SubmitRating
    protected override Task<LogAppRatingResult> SubmitRating(LogAppRatingRequestParameters requestParameters, CancellationToken? token)
    {
      return this.LogAppRatingService.SubmitRating(requestParameters, token);
    }
  }
}
