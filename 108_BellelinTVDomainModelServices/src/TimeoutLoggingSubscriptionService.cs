/*
 * Runs each subscription call under a timeout handler and turns a timeout into an error result
 * instead of an exception. Each method hands the account, its own intervention handler, the inner
 * method and the token to the intervention helper. HandleTimeoutExceptions then awaits the
 * resulting task, logs any TaskTimeoutException, and returns an ExecutionTimeOut error. Unlike the
 * other decorators, this class implements ISubscriptionService directly with public methods rather
 * than deriving from SubscriptionServiceDecorator.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public class TimeoutLoggingSubscriptionService : ISubscriptionService, IDecorator<ISubscriptionService>
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        protected virtual ISubscriptionService DecoratedObject { get; }

        ISubscriptionService IDecorator<ISubscriptionService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// One handler per operation, so each is identified by its own method name.
        /// </summary>
        protected virtual IInterventionHandler<IAccount, IDomainModelResult<System.Collections.Generic.ICollection<ISubscription>>> GetSubscriptionsInterventionHandler { get; }

        protected virtual IInterventionHandler<IAccount, IDomainModelResult<IFeatureSubscription>> GetFeatureSubscriptionInterventionHandler { get; }

        public TimeoutLoggingSubscriptionService(ISubscriptionService decoratedObject, IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // Both handlers share the same timeout provider. They are told the interface type and
            // the operation name, which identify the operation when a timeout is raised.
            GetSubscriptionsInterventionHandler = new TimeoutInterventionHandler<IAccount, IDomainModelResult<System.Collections.Generic.ICollection<ISubscription>>>(timeoutProvider, typeof(ISubscriptionService), nameof(ISubscriptionService.GetSubscriptions));
            GetFeatureSubscriptionInterventionHandler = new TimeoutInterventionHandler<IAccount, IDomainModelResult<IFeatureSubscription>>(timeoutProvider, typeof(ISubscriptionService), nameof(ISubscriptionService.GetFeatureSubscription));
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        public Task<IDomainModelResult<IFeatureSubscription>> GetFeatureSubscription(IAccount account, CancellationToken? token = null)
        {
            // The method group DecoratedObject.GetFeatureSubscription is passed as a delegate, so
            // the intervention helper decides how it is invoked with the account and token.
            return HandleTimeoutExceptions(Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(account, GetFeatureSubscriptionInterventionHandler, DecoratedObject.GetFeatureSubscription, token));
        }

        public Task<IDomainModelResult<System.Collections.Generic.ICollection<ISubscription>>> GetSubscriptions(IAccount account, CancellationToken? token = null)
        {
            // Same steps as GetFeatureSubscription, using the handler for GetSubscriptions.
            return HandleTimeoutExceptions(Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(account, GetSubscriptionsInterventionHandler, DecoratedObject.GetSubscriptions, token));
        }

        /// <summary>
        /// Only TaskTimeoutException is caught. Any other exception, including cancellation,
        /// propagates to the caller unchanged.
        /// </summary>
        protected virtual async Task<IDomainModelResult<T>> HandleTimeoutExceptions<T>(Task<IDomainModelResult<T>> task)
        {
            try
            {
                // Awaiting here is what lets the catch see an exception that faults the task
                // asynchronously.
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException exception)
            {
                // The exception is logged before being replaced, since the returned result keeps
                // only an error code and a fixed message.
                TimeoutExceptionLogService.Log(exception);

                // The caller gets an ordinary failed result with code ExecutionTimeOut, so
                // timeouts are handled like any other error result.
                return new DomainModelResult<T>(new Bellelin.API.Error
                {
                    Code = Bellelin.API.ErrorCode.ExecutionTimeOut,
                    Details = "Timeout on subscription service hit."
                });
            }

        }
    }
}
