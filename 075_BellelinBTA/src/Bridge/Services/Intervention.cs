/*
 * Runs an operation either directly or through an intervention handler, in four overloads that
 * differ only in whether the callback takes arguments and whether it returns a result. Each
 * overload first checks the handler for null. Without a handler, the callback is invoked straight
 * away with the given arguments and token, and its task is returned. With a handler, the call is
 * passed to the matching PerformOperationWithIntervention in Core with the same arguments,
 * callback and token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services
{
	public static class Intervention
	{
		/// <summary>
		/// A null handler means no intervention rather than an error, so the callback runs and
		/// anything it throws reaches the caller unchanged.
		/// </summary>
		public static Task TryPerformOperationWithIntervention(IInterventionHandler interventionHandler, Func<CancellationToken?, Task> performOperationOnCalleeCallback, CancellationToken? token)
		{
			if (interventionHandler == null)
				return performOperationOnCalleeCallback(token);

			return Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(interventionHandler, performOperationOnCalleeCallback, token);
		}

		public static Task TryPerformOperationWithIntervention<TMethodParameters>(TMethodParameters arguments, IInterventionHandler<TMethodParameters> interventionHandler, Func<TMethodParameters, CancellationToken?, Task> performOperationOnCalleeCallback, CancellationToken? token)
		{
			if (interventionHandler == null)
				return performOperationOnCalleeCallback(arguments, token);

			return Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(arguments, interventionHandler, performOperationOnCalleeCallback, token);
		}

		public static Task<TMethodResult> TryPerformOperationWithIntervention<TMethodResult>(IParameterlessInterventionHandler<TMethodResult> interventionHandler, Func<CancellationToken?, Task<TMethodResult>> performOperationOnCalleeCallback, CancellationToken? token)
		{
			if (interventionHandler == null)
				return performOperationOnCalleeCallback(token);

			return Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(interventionHandler, performOperationOnCalleeCallback, token);
		}

		/// <summary>
		/// Only this overload defaults the token to null, so callers of the argument-and-result
		/// form may leave it out; the other three require it.
		/// </summary>
		public static Task<TMethodResult> TryPerformOperationWithIntervention<TMethodParameters, TMethodResult>(TMethodParameters arguments, IInterventionHandler<TMethodParameters, TMethodResult> interventionHandler, Func<TMethodParameters, CancellationToken?, Task<TMethodResult>> performOperationOnCalleeCallback, CancellationToken? token = null)
		{
			if (interventionHandler == null)
				return performOperationOnCalleeCallback(arguments, token);

			return Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(arguments, interventionHandler, performOperationOnCalleeCallback, token);
		}
	}
}
