using System;
using System.Threading;
using System.Threading.Tasks;
using DataModel=Bellelin.TV.DataModel;
using DataModelServices=Bellelin.TV.DataModelServices;
using DomainModel=Bellelin.TV.DomainModel;
using DomainModelServices = Bellelin.TV.DomainModelServices;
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
    /// Decorator that puts a timeout around each call to the wrapped payment settings service. A
    /// TaskTimeoutException is logged and turned into a default result (null settings or false)
    /// instead of reaching the caller. Any other exception passes through unchanged.
    /// </summary>
    public class TimeoutLoggingPaymentSettingsManagementService : IPaymentSettingsManagementService, IDecorator<IPaymentSettingsManagementService>
    {
        /// <summary>
        /// Contains the method that need to be called to log the timeout exceptions.
        /// </summary>
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }

        /// <summary>
        /// Contains the service on which the operations are performed.
        /// </summary>
        protected virtual IPaymentSettingsManagementService DecoratedObject { get; }
        /// <summary>
        /// Exposes the wrapped service through the decorator interface, so callers can reach the
        /// inner service without the timeout handling.
        /// </summary>
        IPaymentSettingsManagementService IDecorator<IPaymentSettingsManagementService>.DecoratedObject => this.DecoratedObject;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeoutLoggingPaymentSettingsManagementService"/> type.
        /// </summary>
        /// <param name="decoratedObject">The object that needs to be decorated.</param>
        /// <param name="timeoutProvider">The object that provides the timeout for the operations.</param>
        /// <param name="timeoutExceptionLogService">The object that contains the logic to log timeout exceptions.</param>
        public TimeoutLoggingPaymentSettingsManagementService(IPaymentSettingsManagementService decoratedObject, IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            // The timeout provider is passed straight to the handlers without a null check here,
            // so a null provider is only rejected if the handler types reject it.
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // The operation name is given as a string literal here, unlike the nameof used for the
            // other two handlers. It must be kept in step by hand if GetPaymentSettings is
            // renamed.
            this.GetPaymentSettingsInterventionHandler = new TimeoutParameterlessInterventionHandler<DomainModel.IPaymentSettings>(timeoutProvider, typeof(IPaymentSettingsManagementService), "GetPaymentSettings");
            this.SetPaymentPinInterventionHandler = new TimeoutInterventionHandler<Tuple<string, string>, bool>(timeoutProvider, typeof(IPaymentSettingsManagementService), nameof(SetPaymentPin));
            this.SetPaymentSettingsInterventionHandler = new TimeoutInterventionHandler<Tuple<DomainModel.IPaymentSettings, string>, bool>(timeoutProvider, typeof(IPaymentSettingsManagementService), nameof(SetPaymentSettings)); 
            this.TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        /// <summary>
        /// Catches timeout exceptions and calls the log method.
        /// </summary>
        /// <param name="task">The task on which to handle the timeout exceptions.</param>
        /// <returns>Returns a task.</returns>
        protected virtual async Task<DomainModel.IPaymentSettings> HandleTimeoutExceptions(Task<DomainModel.IPaymentSettings> task)
        {
            try
            {
                // Awaiting inside the try is what lets the timeout be caught. Returning the task
                // directly would let the exception reach the caller.
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException timeoutException)
            {
                // A timeout gives null, so callers cannot tell a timed-out read from a missing
                // result by the value alone.
                this.TimeoutExceptionLogService.Log(timeoutException);
                return null;
            }
        }

        /// <summary>
        /// Catches timeout exceptions and calls the log method.
        /// </summary>
        /// <param name="task">The task on which to handle the timeout exceptions.</param>
        /// <returns>Returns a task.</returns>
        protected virtual async Task<bool> HandleTimeoutExceptions(Task<bool> task)
        {
            try
            {
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException timeoutException)
            {
                // A timeout gives false, the same value as a failed write, so callers cannot tell
                // the two apart.
                this.TimeoutExceptionLogService.Log(timeoutException);
                return false;
            }
        }

        /// <summary>
        /// Contains the timeout intervention handler for the <see cref="GetPaymentSettings"/> operation.
        /// </summary>
        protected virtual IParameterlessInterventionHandler<DomainModel.IPaymentSettings> GetPaymentSettingsInterventionHandler { get; }

        public Task<DomainModel.IPaymentSettings> GetPaymentSettings(CancellationToken? token = null)
        {
            // The wrapped method is passed as a delegate. The intervention handler decides when it
            // starts and how the timeout is applied, and the token is forwarded to it.
            return this.HandleTimeoutExceptions(Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(this.GetPaymentSettingsInterventionHandler, DecoratedObject.GetPaymentSettings, token));
        }

        /// <summary>
        /// Contains the timeout intervention handler for the SetPaymentPin operation.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<string, string>, bool> SetPaymentPinInterventionHandler { get; }

        public Task<bool> SetPaymentPin(string paymentPin, string accountPin, CancellationToken? token = null)
        {
            // The two strings are packed into a Tuple<string, string> to fit the single-input
            // handler. The order is payment PIN first, then account PIN.
            return this.HandleTimeoutExceptions(TupleIntervention.PerformOperationWithIntervention(paymentPin, accountPin, this.SetPaymentPinInterventionHandler, DecoratedObject.SetPaymentPin, token));
        }

        /// <summary>
        /// Contains the timeout intervention handler for the <see cref="SetPaymentSettings"/> operation.
        /// </summary>
        protected virtual IInterventionHandler<Tuple<DomainModel.IPaymentSettings, string>, bool> SetPaymentSettingsInterventionHandler { get; }

        public Task<bool> SetPaymentSettings(DomainModel.IPaymentSettings settings, string accountPin, CancellationToken? token = null)
        {
            return this.HandleTimeoutExceptions(TupleIntervention.PerformOperationWithIntervention(settings, accountPin, this.SetPaymentSettingsInterventionHandler, DecoratedObject.SetPaymentSettings, token));
        }

    }
}
