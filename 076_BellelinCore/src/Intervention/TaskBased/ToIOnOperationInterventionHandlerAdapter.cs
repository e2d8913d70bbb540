/*
 * Lets a handler that takes no context serve as a typed on-operation handler by calling it with
 * only the token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.Core.Intervention.TaskBased
{
	public class ToIOnOperationInterventionHandlerAdapter<TMethodParameters> : BaseOnOperationInterventionHandler<TMethodParameters>
	{
		public ToIOnOperationInterventionHandlerAdapter(IOnOperationInterventionHandler handlerToAdapt)
		{
			_VoidReturningParameterlessHandler						= handlerToAdapt ?? throw new ArgumentNullException(nameof(handlerToAdapt));
		}



		protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token)
		{
			// The wrapped task is returned, not awaited, so its faults and cancellation reach
			// whoever awaits this one; the invocation context is dropped.
			return _VoidReturningParameterlessHandler.OnOperation(token);
		}



		private readonly IOnOperationInterventionHandler			_VoidReturningParameterlessHandler;
	}
}
