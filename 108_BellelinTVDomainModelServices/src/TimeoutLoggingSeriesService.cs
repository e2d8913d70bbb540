using Bellelin.API;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;
using System;
using Error = Bellelin.API.Error;
using ErrorCode = Bellelin.API.ErrorCode;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// application service decorator that logs timeouts of the decorated call
    /// </summary>
    public class TimeoutLoggingSeriesService : ISeriesService, IDecorator<ISeriesService>
    {
        #region properties and fields

        /// <summary>
        /// logger that is used to log every timeout
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        #region decorated service part

        /// <summary>
        /// service instance that is decorated by this service
        /// </summary>
        protected virtual ISeriesService DecoratedObject { get; }

        /// <summary>
        /// Explicit implementation lets the decorator chain reach the wrapped service without
        /// widening the public surface.
        /// </summary>
        ISeriesService IDecorator<ISeriesService>.DecoratedObject => DecoratedObject;

        #endregion

        #region intervention handlers

        /// <summary>
        /// intervention handler used when getting series
        /// </summary>
        protected virtual IInterventionHandler<IProgram, IDomainModelResult<ISeries>> GetSeriesInterventionHandler { get; }

        #endregion intervention handlers

        #endregion properties and fields

        #region constructor

        /// <summary>
        /// creates a new decorator taking in it's decorated service, timeout provider and logger
        /// </summary>
        /// <param name="decoratedObject">The service to decorate.</param>
        /// <param name="timeoutProvider">The timeout provider to be used when the intervention is active.</param>
        /// <param name="timeoutExceptionLogService">The logger used when a timeout exception occurred.</param>
        public TimeoutLoggingSeriesService(ISeriesService decoratedObject,
                                           IValueProvider<TimeSpan> timeoutProvider,
                                           ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

            // The timeout provider is passed straight on without a null check here; the service
            // type and method name identify this call to the handler.
            GetSeriesInterventionHandler = new TimeoutInterventionHandler<IProgram, IDomainModelResult<ISeries>>(timeoutProvider,
                                                                                                                  typeof(ISeriesService),
                                                                                                                  nameof(ISeriesService.GetSeries));

            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        #endregion constructor

        #region implement IService

        /// <summary>
        /// retrieves info about the series this program belongs to
        /// </summary>
        /// <param name="program">The specified program to retrieve the series for.</param>
        /// <param name="token">
        /// The optional <see cref="T:System.Threading.CancellationToken"/> if the method call needs to be cancelled.
        /// </param>
        /// <returns>
        /// A task object that, when awaited, has the <see cref="ISeries"/> for the program.
        /// </returns>
        public virtual async Task<IDomainModelResult<ISeries>> GetSeries(IProgram program, CancellationToken? token)
        {
            // Only TaskTimeoutException is turned into a result; any other exception from the
            // wrapped service or the handler propagates to the caller.
            try
            {
                return await Intervention.PerformOperationWithIntervention(program,
                                                                           GetSeriesInterventionHandler,
                                                                           DecoratedObject.GetSeries,
                                                                           token).ConfigureAwait(false);
            }
            catch (TaskTimeoutException exception)
            {
                // Every timeout is logged before it is converted, so callers that only inspect the
                // result still leave a trace.
                TimeoutExceptionLogService.Log(exception);

                // Callers receive an unsuccessful result with the domain service timeout code
                // instead of an exception, so they can tell a timeout from other failures.
                return new DomainModelResult<ISeries>(new Error
                {
                    Code = ErrorCode.DomainServiceTimeout,
                    Details = "Timeout on series service hit."
                });
            }
        }
        #endregion implement IService
    }
}
