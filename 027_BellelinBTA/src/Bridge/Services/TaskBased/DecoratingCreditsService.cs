/*
 * Wraps another ICreditsService, forwarding GetCredits with its parameters and cancellation token
 * and returning the inner task. The wrapped service is exposed through IDecoratorPattern so
 * callers can reach the inner service.
 */
using Bellelin.BTA.Services;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;
using BalCreditsService = Bellelin.BTA.Services.TaskBased.CreditsService;
using TaskBasedServices = Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class DecoratingCreditsService : BaseCreditsService, IDecoratorPattern<ICreditsService>
    {
        public DecoratingCreditsService(ICreditsService creditsServiceToDecorate)
        {
            DecoratedCreditsService = creditsServiceToDecorate
                ?? throw new ArgumentNullException(nameof(creditsServiceToDecorate));
        }
        /// <summary>
        /// The property is virtual, so overriding it changes both the forwarding target and the
        /// exposed DecoratedObject.
        /// </summary>
        protected virtual ICreditsService DecoratedCreditsService
        {
            get;
        }
        protected override Task<TaskBasedServices.GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters,
            CancellationToken? cancellationToken)
        {
            // InterveningCreditsService replaces this override and calls DecoratedCreditsService
            // itself rather than calling base.
            return DecoratedCreditsService.GetCredits(requestParameters, cancellationToken);
        }

        ICreditsService IDecoratorPattern<ICreditsService>.DecoratedObject => DecoratedCreditsService;
    }
}
