/*
 * Wraps another program service so GetAirings runs under a timeout handler, and converts a timeout
 * into an error result instead of an exception. The constructor checks the wrapped service and the
 * log service and builds the handler from the timeout provider. GetAirings routes the call through
 * the intervention helper and, on TaskTimeoutException, logs it and returns a ServiceTimedOut
 * error.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Timeout logging wrapper service for <see cref="IProgramService"/>
    /// </summary>
    public class TimeoutLoggingProgramService : IProgramService, Bellelin.Core.DecoratorPattern.IDecorator<IProgramService>
    {
        #region Protected properties

        /// <summary>
        /// Timeout log service
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        #endregion

        #region Decoration

        /// <summary>
        /// Decorated object
        /// </summary>
        protected virtual IProgramService DecoratedObject { get; }

        /// <summary>
        /// Exposes the wrapped service through the generic decorator interface while the protected
        /// property remains overridable.
        /// </summary>
        IProgramService Bellelin.Core.DecoratorPattern.IDecorator<IProgramService>.DecoratedObject => this.DecoratedObject;

        #endregion

        #region Intervention handlers

        /// <summary>
        /// Gets the <see cref="GetAirings(IProgram, CancellationToken?)"/> timeout intervention handler
        /// </summary>
        protected virtual IInterventionHandler<IProgram, IDomainModelResult<IEnumerable<IAiring>>> GetAiringsInterventionHandler { get; }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="decoratedObject"></param>
        /// <param name="timeoutProvider"></param>
        /// <param name="timeoutExceptionLogService"></param>
        public TimeoutLoggingProgramService(IProgramService decoratedObject, Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

            // The handler is typed on the single IProgram argument and the result type, and is
            // tagged with the interface and method name.
            GetAiringsInterventionHandler = new TimeoutInterventionHandler<IProgram, IDomainModelResult<IEnumerable<IAiring>>>(timeoutProvider, typeof(IProgramService), nameof(GetAirings));

            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        #region IProgramService implementation

        public virtual async Task<IDomainModelResult<IEnumerable<IAiring>>> GetAirings(IProgram program, CancellationToken? token)
        {
            try
            {
                // The decorated GetAirings is passed as a method group so the helper runs it under
                // the handler; exceptions other than timeouts propagate to the caller.
                return await Intervention.PerformOperationWithIntervention(program, GetAiringsInterventionHandler, DecoratedObject.GetAirings, token).ConfigureAwait(false);
            }
            catch (TaskTimeoutException ex)
            {
                TimeoutExceptionLogService.Log(ex);
                // Unlike the payment decorator's null or false, a timeout here returns a result
                // carrying ServiceTimedOut, so callers can tell it apart from an empty lookup.
                return new DomainModelResult<IEnumerable<IAiring>>(new API.Error { Code = API.ErrorCode.ServiceTimedOut, Details = "Timeout on program service hit." });
            }
        }
        #endregion
    }
}
