using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.SELTANEX.Services;
using Bellelin.SELTANEX.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Invokers;
using Bellelin.Core.Lowlevel;
using Bellelin.Core.TaskBased;

namespace Bellelin.SELTANEX.Bridge.Services.TaskBased
{
    /// <summary>
    /// Pre-invoker responsible for querying consents management service before the actual invocation of the bridge's service method.
    /// <para>Developers using the framework have to explicitly pass in an instance of this pre-invoker in order to have the consents state checked before invoking bridge service methods.-</para>
    /// </summary>
    public class ConsentPreInvoker : PreInvoker, IHandlerInjector
    {
        /// <summary>
        /// Required; the constructor rejects null so InjectHandler can call it without a check.
        /// </summary>
        private readonly IConsentsProvider _ConsentProvider;

        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="consentProvider">The consent provider to interact with consent definitions and states <see cref="IConsentsProvider"/></param>
        public ConsentPreInvoker(IConsentsProvider consentProvider)
        {
            _ConsentProvider = consentProvider ??
                              throw new ArgumentNullException(nameof(consentProvider));
        }

        /// <summary>
        /// Injects a task that checks if the targeted ads and recommendation consents are opted-in, run ahead of the main task.
        /// </summary>
        /// <param name="initialTask">Main task containing bridge's service method invocation</param>
        /// <param name="token">A cancellation token (optional) <see cref="CancellationToken"/></param>
        /// <typeparam name="ReturnType">Type of the result of the main task</typeparam>
        protected Task<ReturnType> InjectHandler<ReturnType>(Task<ReturnType> initialTask,
            CancellationToken? token)
        {
            // The consent query starts here, before PreInvoke runs, so it is already in flight by
            // the time the pre-step is awaited and the lambda only hands back that running task.
            var consentTask = _ConsentProvider.getConsent();

            // The consent task is the pre-step and the main task follows it; the boolean consent
            // result is not inspected here, so what a false result changes depends on PreInvoke.
            return PreInvoke<ReturnType>((cancellationToken) =>
            {
                return consentTask;
            },(cancellationToken) =>
            {
                // The main task was created by the caller before this method ran, so the wrapper
                // sequences awaiting it rather than starting it.
                return initialTask;
            }, token);
        }

        /// <summary>
        /// Explicit interface entry point; the method, parameters and options are ignored because
        /// the consent check needs only the main task and token.
        /// </summary>
        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType,
                ResponseType>(Task<ReturnType> initialTask,
                    Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn,
                    ParameterType requestParametersPassedInAtMethodInvocation,
                    IOptions requestOptionsPassedInAtMethodInvocation,
                    CancellationToken? token) { return this.InjectHandler<ReturnType>(initialTask, token); }
    }
}
