/*
 * Wraps another payment settings service so each of its three calls runs under a timeout, and
 * turns a timeout into a logged default result instead of an exception. The constructor builds one
 * intervention handler per operation from the shared timeout provider, tagging each with the
 * interface type and method name. Each public method hands its handler, its arguments and the
 * decorated object's method to an intervention helper. It then passes the resulting task to
 * HandleTimeoutExceptions, which logs any TaskTimeoutException and returns null or false in place
 * of the result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Timeout logging wrapper service for <see cref="IPaymentSettingsManagementService"/>
    /// </summary>
    public class TimeoutLoggingPaymentSettingsManagementService : IPaymentSettingsManagementService, Bellelin.Core.DecoratorPattern.IDecorator<IPaymentSettingsManagementService>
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
        protected virtual IPaymentSettingsManagementService DecoratedObject { get; }

        /// <summary>
        /// Explicit interface member that exposes the wrapped service to code working with
        /// decorators generically, while the protected property stays overridable.
        /// </summary>
        IPaymentSettingsManagementService Bellelin.Core.DecoratorPattern.IDecorator<IPaymentSettingsManagementService>.DecoratedObject => this.DecoratedObject;

        #endregion

        #region Intervention handlers

        /// <summary>
        /// Get's the <see cref="GetPaymentSettings(CancellationToken?)"/> timeout intervention handler
        /// </summary>
        protected virtual IParameterlessInterventionHandler<IPaymentSettings> GetPaymentSettingsInterventionHandler { get; }

        /// <summary>
        /// Get's the <see cref="SetPaymentPin(string, string, CancellationToken?)"/> timeout intervention handler
        /// </summary>
        protected virtual IInterventionHandler<Tuple<string, string>, bool> SetPaymentPinInterventionHandler { get; }

        /// <summary>
        /// Get's the <see cref="SetPaymentSettings(IPaymentSettings, string, CancellationToken?)"/> timeout intervention handler
        /// </summary>
        protected virtual IInterventionHandler<Tuple<IPaymentSettings, string>, bool> SetPaymentSettingsInterventionHandler { get; }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="decoratedObject"></param>
        /// <param name="timeoutProvider"></param>
        /// <param name="timeoutExceptionLogService"></param>
        public TimeoutLoggingPaymentSettingsManagementService(IPaymentSettingsManagementService decoratedObject, Bellelin.Core.Providers.TaskBased.IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            // Checked first, since every public method calls through DecoratedObject.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

            // nameof keeps the method name passed to each handler in step with the method it
            // guards if that method is renamed; the name travels with the interface type.
            GetPaymentSettingsInterventionHandler = new TimeoutParameterlessInterventionHandler<IPaymentSettings>(timeoutProvider, typeof(IPaymentSettingsManagementService), nameof(GetPaymentSettings));
            // The PIN operation takes two strings, so its handler is typed on a tuple of both,
            // matching the TupleIntervention call in SetPaymentPin.
            SetPaymentPinInterventionHandler = new TimeoutInterventionHandler<Tuple<string, string>, bool>(timeoutProvider, typeof(IPaymentSettingsManagementService), nameof(SetPaymentPin));
            SetPaymentSettingsInterventionHandler = new TimeoutInterventionHandler<Tuple<IPaymentSettings, string>, bool>(timeoutProvider, typeof(IPaymentSettingsManagementService), nameof(SetPaymentSettings));

            // Both HandleTimeoutExceptions overloads log through this service, so it is required
            // here rather than checked on each timeout.
            TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        #region Protected methods

        /// <summary>
        /// Handles timeout exceptions in asynchronous methods
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        protected virtual async Task<IPaymentSettings> HandleTimeoutExceptions(Task<IPaymentSettings> task)
        {
            // Only TaskTimeoutException is caught; any other fault from the decorated call or the
            // handler reaches the caller unchanged.
            try
            {
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException ex)
            {
                this.TimeoutExceptionLogService.Log(ex);
                // A timeout yields null, which callers cannot tell apart from a null returned by
                // the decorated service itself.
                return null;
            }
        }

        /// <summary>
        /// Handles timeout exceptions in asynchronous methods
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        protected virtual async Task<bool> HandleTimeoutExceptions(Task<bool> task)
        {
            // Same pattern as the settings overload, serving the two setters that return a success
            // flag.
            try
            {
                return await task.ConfigureAwait(false);
            }
            catch (TaskTimeoutException ex)
            {
                this.TimeoutExceptionLogService.Log(ex);
                // A timeout reports false, indistinguishable from false returned by the decorated
                // service.
                return false;
            }
        }

        #endregion

        #region IPaymentSettingsManagementService implementation

        /// <summary>
        /// Retrieves payment settings
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<IPaymentSettings> GetPaymentSettings(CancellationToken? token = null)
        {
            // DecoratedObject.GetPaymentSettings is passed as a method group rather than invoked,
            // so the helper decides when the wrapped call starts.
            return HandleTimeoutExceptions(Intervention.PerformOperationWithIntervention(GetPaymentSettingsInterventionHandler, DecoratedObject.GetPaymentSettings, token));
        }

        /// <summary>
        /// Sets the payment PIN
        /// </summary>
        /// <param name="paymentPin"></param>
        /// <param name="accountPin"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SetPaymentPin(string paymentPin, string accountPin, CancellationToken? token = null)
        {
            // Both PINs are forwarded in order, with the tuple-typed handler and the wrapped
            // SetPaymentPin, so the helper can call it with the same two arguments.
            return HandleTimeoutExceptions(TupleIntervention.PerformOperationWithIntervention(paymentPin, accountPin, SetPaymentPinInterventionHandler, DecoratedObject.SetPaymentPin, token));
        }

        /// <summary>
        /// Sets the payment settings
        /// </summary>
        /// <param name="settings"></param>
        /// <param name="accountPin"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SetPaymentSettings(IPaymentSettings settings, string accountPin, CancellationToken? token = null)
        {
            // Same route as SetPaymentPin, with the settings object taking the first tuple slot
            // and the account PIN the second.
            return HandleTimeoutExceptions(TupleIntervention.PerformOperationWithIntervention(settings, accountPin, SetPaymentSettingsInterventionHandler, DecoratedObject.SetPaymentSettings, token));
        }

        #endregion
    }
}
