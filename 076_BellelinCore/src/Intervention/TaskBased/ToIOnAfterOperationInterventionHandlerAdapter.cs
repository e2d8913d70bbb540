/*
 * Adapts a handler that takes no result and returns nothing to the typed after-operation base. It
 * awaits the wrapped handler with the token, then hands back the operation's result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.Core.Intervention.TaskBased
{
	public class ToIOnAfterOperationInterventionHandlerAdapter<TMethodReturn> : BaseOnAfterOperationInterventionHandler<TMethodReturn>
	{
		public ToIOnAfterOperationInterventionHandlerAdapter(IOnAfterOperationInterventionHandler handlerToAdapt)
		{
			_VoidReturningParameterlessHandler						= handlerToAdapt ?? throw new ArgumentNullException(nameof(handlerToAdapt));
		}



		protected override async Task<TMethodReturn> OnAfterOperation(TMethodReturn resultOfOperation, CancellationToken? token)
		{
			await _VoidReturningParameterlessHandler.OnAfterOperation(token)
													.ConfigureAwait(false);

			// The result passes through unchanged, because the wrapped handler never receives it.
			return resultOfOperation;
		}



		private readonly IOnAfterOperationInterventionHandler		_VoidReturningParameterlessHandler;
	}
}
