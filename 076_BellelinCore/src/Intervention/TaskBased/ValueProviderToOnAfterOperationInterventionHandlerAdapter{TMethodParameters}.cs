/*
 * Adapts a provider that maps a TMethodParameters value to a task of the same type into an
 * after-operation handler. The operation's result and token go to the provider, and the value it
 * yields stands as the result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;


namespace Bellelin.Core.Intervention.TaskBased
{
	public class ValueProviderToOnAfterOperationInterventionHandlerAdapter<TMethodParameters> : BaseOnAfterOperationInterventionHandler<TMethodParameters>
	{
		public ValueProviderToOnAfterOperationInterventionHandlerAdapter(Providers.TaskBased.IValueProvider<TMethodParameters, TMethodParameters> providerToAdapt)
		{
			ValueProviderBeingAdapted											= providerToAdapt ?? throw new ArgumentNullException(nameof(providerToAdapt));
		}

		protected virtual Providers.TaskBased.IValueProvider<TMethodParameters, TMethodParameters>			ValueProviderBeingAdapted
		{
			get;
		}



		protected override Task<TMethodParameters> OnAfterOperation(TMethodParameters resultOfOperation, CancellationToken? token)
		{
			// Unlike the pass-through adapters, this returns the provider's value rather than the
			// incoming result, so the provider can transform or replace it.
			return ValueProviderBeingAdapted.GetValue(resultOfOperation, token);
		}
	}
}
