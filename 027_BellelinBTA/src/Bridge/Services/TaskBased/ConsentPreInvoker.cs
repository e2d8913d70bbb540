/*
 * Wraps a task with a consent check from the injected provider by handing both to the inherited
 * PreInvoke. The interface entry point ignores the method, parameters and options it receives and
 * forwards only the task and token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Invokers;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class ConsentPreInvoker : PreInvoker, IHandlerInjector
	{
		private readonly IConsentsProvider _ConsentProvider;

		public ConsentPreInvoker(IConsentsProvider consentProvider)
		{
			_ConsentProvider = consentProvider ?? throw new ArgumentNullException(nameof(consentProvider));
		}

        protected Task<ReturnType> InjectHandler<ReturnType>
            (Task<ReturnType> initialTask, CancellationToken? token)
        {
			// Calling getConsent here starts the consent request before PreInvoke sees it; both
			// lambdas ignore their token and return tasks that already exist.
			Task<bool> consentTask = _ConsentProvider.getConsent();

			return PreInvoke(cancellationToken => consentTask, cancellationToken => initialTask, token);
        }

        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>
            (Task<ReturnType> initialTask, Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
        {
            return InjectHandler(initialTask, token);
        }
    }
}
