/*
 * Turns a task-producing value provider into a parameterless before-operation handler, so the task
 * the provider returns on each call becomes that call's before-operation work.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;


namespace Bellelin.Core.Intervention.TaskBased
{
	public class ValueProviderToOnBeforeOperationInterventionHandlerAdapter : BaseOnBeforeOperationInterventionHandler
	{
		public ValueProviderToOnBeforeOperationInterventionHandlerAdapter(Providers.TaskBased.IValueProvider<Task> providerToAdapt)
		{
			ValueProviderBeingAdapted											= providerToAdapt ?? throw new ArgumentNullException(nameof(providerToAdapt));
		}

		protected virtual Providers.IValueProvider<Task>			ValueProviderBeingAdapted
		{
			get;
		}



		protected override Task OnBeforeOperation(CancellationToken? token)
		{
			// The token is not forwarded, because GetValue is called here with no arguments.
			return ValueProviderBeingAdapted.GetValue();
		}
	}
}
