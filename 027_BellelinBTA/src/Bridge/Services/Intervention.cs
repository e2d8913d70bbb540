using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services
{
	/// <summary>
	/// Extension class to add some common interventions to be performed when performing web commands.
	/// </summary>
	public static class Intervention
	{
		/// <summary>
		/// Perform an operation where, when needed, an intervention can occur. This method wraps the
		/// <see cref="FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention{T}(T, IInterventionHandler{T}, Func{T, CancellationToken?, Task})"/>
		/// method to make it possible to NOT use an
		/// intervention by just setting
		/// </summary>
		/// <param name="interventionHandler">When not null: The intervention handler to use. So when filled the
		/// call will be wrapped with the extra intervention logic in 
		/// <see cref="FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(IInterventionHandler, Func{CancellationToken?, Task}, CancellationToken?)"/>.
		/// When null no intervention will occur and only the plain <see cref="Func{CancellationToken?, Task}"/>
		/// callback will be executed.</param>
		/// <param name="performOperationOnCalleeCallback">The callback to execute when performing an operation.</param>
		/// <param name="token">The cancellation token to use. Default: null no cancellation.</param>
		/// <returns>A task with the result of the operation that was required.</returns>
		public static Task TryPerformOperationWithIntervention(
			IInterventionHandler interventionHandler,
			Func<CancellationToken?, Task> performOperationOnCalleeCallback,
			CancellationToken? token)
		{
			// A null handler means the callback runs directly on the calling path, with no
			// flow-context logic around it. Whatever the callback returns, or throws, reaches the
			// caller unchanged.
			if (interventionHandler == null)
			{
				// Any exception thrown synchronously by the callback propagates from this method
				// rather than being captured in a task.
				return performOperationOnCalleeCallback(token);
			}

			// The fully qualified name is needed because this class is also called Intervention,
			// and an unqualified call would resolve to these wrappers.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention(
				interventionHandler,
				performOperationOnCalleeCallback,
				token);
		}

		/// <summary>
		/// Perform an operation where, when needed, an intervention can occur. This method wraps the
		/// <see cref="FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention{T}(T, IInterventionHandler{T}, Func{T, CancellationToken?, Task})"/>
		/// method to make it possible to NOT use an
		/// intervention by just setting
		/// </summary>
		/// <param name="arguments">The callback arguments to use when performing an operation when executing the
		/// <paramref name="performOperationOnCalleeCallback"/> callback.</param>
		/// <param name="interventionHandler">When not null: The intervention handler to use. So when filled the
		/// call will be wrapped with the extra intervention logic in 
		/// <see cref="FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention{T}(T, IInterventionHandler{T}, Func{T, CancellationToken?, Task})"/>.
		/// When null no intervention will occur and only the plain
		/// <see cref="Func{T, CancellationToken?, Task}"/> callback will
		/// be executed with the <paramref name="arguments"/>.</param>
		/// <param name="performOperationOnCalleeCallback">The callback to execute when performing an operation.
		/// Receives the <paramref name="arguments"/>.
		/// </param>
		/// <param name="token">The cancellation token to use. Default: null no cancellation.</param>
		/// <returns>A task with the result of the operation that was required.</returns>
		public static Task TryPerformOperationWithIntervention<TMethodParameters>(
			TMethodParameters arguments,
			IInterventionHandler<TMethodParameters> interventionHandler,
			Func<TMethodParameters, CancellationToken?, Task> performOperationOnCalleeCallback,
			CancellationToken? token)
		{
			// Same null shortcut as the parameterless overload. The arguments reach the callback
			// unchanged, and the token is passed through as given, including null.
			if (interventionHandler == null)
			{
				return performOperationOnCalleeCallback(arguments, token);
			}

			// The fully qualified call avoids binding back to this overload, which has the same
			// name and a compatible shape.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention<TMethodParameters>(
				arguments,
				interventionHandler,
				performOperationOnCalleeCallback,
				token);
		}

		/// <summary>
		/// Perform an operation where, when needed, an intervention can occur. This method wraps the
		/// <see cref="FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention{T}(T, IInterventionHandler{T}, Func{T, CancellationToken?, Task})"/>
		/// method to make it possible to NOT use an
		/// intervention by just setting
		/// </summary>
		/// <param name="interventionHandler">When not null: The intervention handler to use. So when filled the
		/// call will be wrapped with the extra intervention logic in 
		/// <see cref="FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention{T}(T, IInterventionHandler{T}, Func{T, CancellationToken?, Task})"/>.
		/// When null no intervention will occur and only the plain
		/// <see cref="Func{T, CancellationToken?, Task}"/> callback will
		/// be executed.</param>
		/// <param name="performOperationOnCalleeCallback">The callback to execute when performing an operation.</param>
		/// <param name="token">The cancellation token to use. Default: null no cancellation.</param>
		/// <returns>A task with the result of the operation that was required.</returns>
		public static Task<TMethodResult> TryPerformOperationWithIntervention<TMethodResult>(
			IParameterlessInterventionHandler<TMethodResult> interventionHandler,
			Func<CancellationToken?, Task<TMethodResult>> performOperationOnCalleeCallback,
			CancellationToken? token)
		{
			// With no handler, the typed task from the callback is returned as is, so its result
			// type is kept without wrapping.
			if (interventionHandler == null)
			{
				return performOperationOnCalleeCallback(token);
			}

			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention<TMethodResult>(
				interventionHandler,
				performOperationOnCalleeCallback,
				token);
		}

		/// <summary>
		/// Perform an operation where, when needed, an intervention can occur. This method wraps the
		/// <see cref="FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention{T}(T, IInterventionHandler{T}, Func{T, CancellationToken?, Task})"/>
		/// method to make it possible to NOT use an
		/// intervention by just setting
		/// </summary>
		/// <param name="arguments">The callback arguments to use when performing an operation when executing the
		/// <paramref name="performOperationOnCalleeCallback"/> callback.</param>
		/// <param name="interventionHandler">When not null: The intervention handler to use. So when filled the
		/// call will be wrapped with the extra intervention logic in 
		/// <see cref="FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention{T}(T, IInterventionHandler{T}, Func{T, CancellationToken?, Task})"/>.
		/// When null no intervention will occur and only the plain
		/// <see cref="Func{T, CancellationToken?, Task}"/> callback will
		/// be executed with the <paramref name="arguments"/>.</param>
		/// <param name="performOperationOnCalleeCallback">The callback to execute when performing an operation.
		/// Receives the <paramref name="arguments"/>.
		/// </param>
		/// <param name="token">The cancellation token to use. Default: null no cancellation.</param>
		/// <returns>A task with the result of the operation that was required.</returns>
		public static Task<TMethodResult> TryPerformOperationWithIntervention<TMethodParameters, TMethodResult>(
			TMethodParameters arguments,
			IInterventionHandler<TMethodParameters, TMethodResult> interventionHandler,
			Func<TMethodParameters, CancellationToken?, Task<TMethodResult>> performOperationOnCalleeCallback,
			CancellationToken? token)
		{
			// This is the overload used for service operations with both parameters and a result.
			// Null skips the intervention and calls the operation with the original arguments and
			// token.
			if (interventionHandler == null)
			{
				return performOperationOnCalleeCallback(arguments, token);
			}

			// The explicit generic arguments and full qualification make the call bind to the core
			// implementation instead of recursing into this method.
			return Bellelin.Core.Intervention.FlowContextAware.TaskBased.Intervention.PerformOperationWithIntervention<TMethodParameters, TMethodResult>(
				arguments,
				interventionHandler,
				performOperationOnCalleeCallback,
				token);
		}
	}
}
