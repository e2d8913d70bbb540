namespace Bellelin.BTA.SDK.Intervention.Handlers
{
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.ExceptionHandling;
    using Bellelin.Core.Exceptions;
    using Bellelin.Core.Intervention.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Represents the Update STB Registration Info Handler
    /// </summary>
    /// <typeparam name="TRequestParams">Type of the Request Parameters</typeparam>
    /// <typeparam name="TRequestResult">Type of the Request Result</typeparam>
    public class UpdateSTBRegistrationHandler<TRequestParams, TRequestResult> :
        Bellelin.Core.Intervention.FlowContextAware.TaskBased.BaseInterventionHandler<TRequestParams, TRequestResult>
    {
        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="updateSTBRegistrationCommand">Represents the Update STB Registration Info Command</param>
        public UpdateSTBRegistrationHandler(ICommand updateSTBRegistrationCommand)
        {
            // The handler accepts any ICommand, not only UpdateSTBRegistrationCommand; null is
            // rejected at construction so OnOperation never has to check it.
            this.UpdateSTBRegistrationCommand =
                updateSTBRegistrationCommand
                ?? throw new ArgumentNullException(nameof(updateSTBRegistrationCommand));
        }
        #endregion

        #region Infrastructure
        /// <summary>
        /// Represents the UpdateSTB Registration Command
        /// </summary>
        protected ICommand UpdateSTBRegistrationCommand
        {
            // Read-only after construction, so the same command instance runs on every invocation
            // of this handler.
            get;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Represents the Operation to be performed
        /// </summary>
        /// <param name="contextAtMethodInvocation">Represents the Context At Invocation</param>
        /// <param name="onBeforeOperation">Represents the Value Provider with the Request Parameters.</param>
        /// <param name="token">Represents the Cancellation Toke</param>
        /// <returns>Returns the Task</returns>
        protected override Task OnOperation(TRequestParams contextAtMethodInvocation, IValueProvider<TRequestParams> onBeforeOperation, CancellationToken? token) 
            => this.UpdateSTBRegistrationCommand.Execute(token);
        #endregion
    }
}
