/*
 * Adapts a handler that takes no parameters and returns nothing to the typed before-operation
 * base. It awaits the wrapped handler with the token, then returns the invocation context.
 */
using System;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.Core.Intervention.TaskBased
{
	public class ToIOnBeforeOperationInterventionHandlerAdapter<TMethodParameters> : BaseOnBeforeOperationInterventionHandler<TMethodParameters>
	{
		public ToIOnBeforeOperationInterventionHandlerAdapter(IOnBeforeOperationInterventionHandler handlerToAdapt)
		{
			_VoidReturningParameterlessHandler						= handlerToAdapt ?? throw new ArgumentNullException(nameof(handlerToAdapt));
		}



		protected override async Task<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token)
		{
			await _VoidReturningParameterlessHandler.OnBeforeOperation(token)
													.ConfigureAwait(false);

			// The context is returned as it came in, because the wrapped handler never sees it and
			// so cannot alter it.
			return contextAtMethodInvocation;
		}



		private readonly IOnBeforeOperationInterventionHandler		_VoidReturningParameterlessHandler;
	}
}
