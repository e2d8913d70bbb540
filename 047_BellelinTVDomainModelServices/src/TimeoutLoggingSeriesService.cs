using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.BackgroundTasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using IProgram = Bellelin.TV.DomainModel.IProgram;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Decorator around another ISeriesService that turns a timeout from GetSeries into a logged
    /// Timeout error result instead of an exception.
    /// </summary>
    public class TimeoutLoggingSeriesService : ISeriesService, Bellelin.Core.DecoratorPattern.IDecorator<ISeriesService>
    {
        /// <summary>
        /// The logging service for timeout exceptions
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        /// <summary>
        /// Gets the series service that this decorator adds behavior to.
        /// </summary>
        protected virtual ISeriesService DecoratedObject { get; }

        /// <summary>
        /// Gets the object that this decorator adds behavior to.
        /// </summary>
        ISeriesService Bellelin.Core.DecoratorPattern.IDecorator<ISeriesService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// The intervention handler for Get.
        /// </summary>
        protected virtual IInterventionHandler<IProgram, IDomainModelResult<ISeries>> GetSeriesInterventionHandler { get; }

        /// <summary>
        /// Creates a new TimeoutLoggingSeriesService.
        /// </summary>
        /// <param name="decoratedObject">The decorated service.</param>
        /// <param name="timeoutProvider">The timout value provider.</param>
        /// <param name="timeoutExceptionLogService">The log service to use for timeout exceptions.</param>
        /// <exception cref="ArgumentNullException">
        /// decoratedObject or
        /// timeoutExceptionLogService is null.
        /// </exception>
        public TimeoutLoggingSeriesService(ISeriesService decoratedObject, IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            // The intervention handler is built from timeoutProvider without a null check here, so
            // only the decorated service and the log service are guarded in this constructor.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // The handler is tagged with the interface type and method name, so a timeout can be
            // traced to ISeriesService.GetSeries.
            GetSeriesInterventionHandler = new TimeoutInterventionHandler<IProgram, IDomainModelResult<ISeries>>(timeoutProvider, typeof(ISeriesService), nameof(GetSeries));
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }
        
        /// <summary>
        /// Gets an <see cref="ISeries"/> based on the given <paramref name="program"/> from the decorated service.
        /// </summary>
        /// <param name="program">The program to use to get the first series from.</param>
        /// <returns>An <see cref="IDomainModelResult{TModel}"/> containing an <see cref="ISeries"/>.</returns>
        public virtual async Task<IDomainModelResult<ISeries>> GetSeries(IProgram program, CancellationToken? token)
        {
            try
            {
                // The call goes through the intervention so the timeout applies to the decorated
                // GetSeries; any other exception passes through untouched.
                return await Intervention.PerformOperationWithIntervention(program, GetSeriesInterventionHandler, DecoratedObject.GetSeries, token).ConfigureAwait(false);
            }
            catch (TaskTimeoutException exception)
            {
                // Logging happens before the error result is built, so every caught timeout is
                // recorded even though the caller only sees an error code.
                TimeoutExceptionLogService.Log(exception);

                // A timeout is reported as a normal failed result, not rethrown, so callers must
                // check the result for ErrorCode.Timeout.
                return new DomainModelResult<ISeries>(new API.Error
                {
                    Code = ErrorCode.Timeout,
                    Details = "Timeout on series service hit."
                });
            }
        }
    }
}
