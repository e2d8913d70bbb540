using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DataModel=Bellelin.TV.DataModel;
using DataModelServices=Bellelin.TV.DataModelServices;
using DomainModel=Bellelin.TV.DomainModel;
using DomainModelServices = Bellelin.TV.DomainModelServices;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.Pagination;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Expressions;
using Bellelin.Core.Converter;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.Core.WeakReferences.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModelServices.Performance;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Decorator that puts a timeout around GetAirings on the wrapped program service. A timeout is
    /// logged and returned as an error result with ErrorCode.OperationTimedOut, not thrown. Other
    /// exceptions pass through.
    /// </summary>
    public class TimeoutLoggingProgramService : IProgramService, IDecorator<IProgramService>
    {
        /// <summary>
        /// Contains the method that need to be called to log the timeout exceptions.
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        /// <summary>
        /// Contains the service on which the operations are performed.
        /// </summary>
        protected virtual IProgramService DecoratedObject { get; }
        /// <summary>
        /// Exposes the wrapped service through the decorator interface, so callers can reach the
        /// inner service without the timeout handling.
        /// </summary>
        IProgramService IDecorator<IProgramService>.DecoratedObject => this.DecoratedObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeoutLoggingProgramService"/> type.
        /// </summary>
        /// <param name="decoratedObject">The object that needs to be decorated.</param>
        /// <param name="timeoutProvider">The object that provides the timeout for the GetAirings operation.</param>
        /// <param name="timeoutExceptionLogService">The object that contains the logic to log timeout exceptions.</param>
        public TimeoutLoggingProgramService(IProgramService decoratedObject, IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            this.GetAiringsInterventionHandler = new TimeoutInterventionHandler<DomainModel.IProgram, DomainModel.IDomainModelResult<IEnumerable<DomainModel.IAiring>>>(timeoutProvider, typeof(IProgramService), nameof(GetAirings));
            this.TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        /// <summary>
        /// Contains the timeout intervention handler for the GetAirings operation.
        /// </summary>
        protected virtual IInterventionHandler<DomainModel.IProgram, DomainModel.IDomainModelResult<IEnumerable<DomainModel.IAiring>>> GetAiringsInterventionHandler { get; }

        public virtual async Task<DomainModel.IDomainModelResult<IEnumerable<DomainModel.IAiring>>> GetAirings(DomainModel.IProgram program, CancellationToken? token)
        {
            try
            {
                // The await must stay inside the try so that a TaskTimeoutException raised by the
                // intervention is caught here.
                return await Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(
                           program,
                            this.GetAiringsInterventionHandler,
                            this.DecoratedObject.GetAirings,
                            token).ConfigureAwait(false);
            }
            catch (TaskTimeoutException timeoutException)
            {
                this.TimeoutExceptionLogService.Log(timeoutException);
                // Callers see a timeout as a failed result carrying this error, not as a null or
                // an exception. Its Details text is fixed.
                return new DomainModel.DomainModelResult<IEnumerable<DomainModel.IAiring>>(new Error
                {
                    Code = ErrorCode.OperationTimedOut,
                    Details = "Timeout on program service hit."
                });
            }
        }
  }

}
