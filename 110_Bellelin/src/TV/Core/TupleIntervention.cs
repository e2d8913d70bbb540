namespace Bellelin.TV.Core
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	
	using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
	using Bellelin.Core.Providers.TaskBased;
	
	/// <summary>
	/// Helper class for wrapping up one or more arguments in a Tuple for triggering interventions.
	/// </summary>
	public static class TupleIntervention
	{
		#region Public Methods

		/// <summary>
		/// Performs the operation with intervention.
		/// <param name="argument1">The argument1.</param>
		/// <param name="argument2">The argument2.</param>
		/// <param name="interventionHandler">The intervention handler.</param>
		/// <param name="performOperation">The perform operation method.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// The result of the given operation after any post and pre actions have been performed.
		/// </returns>
		/// </summary>
		public static async Task<TMethodResult> PerformOperationWithIntervention<TMethodParameter1, TMethodParameter2, TMethodResult>(
			TMethodParameter1 argument1,
			TMethodParameter2 argument2,
			IInterventionHandler<Tuple<TMethodParameter1, TMethodParameter2>, TMethodResult> interventionHandler,
			Func<TMethodParameter1, TMethodParameter2, CancellationToken?, Task<TMethodResult>> performOperation,
			CancellationToken? token = null)
		{
			// The parameter names are passed as string literals, so they must be kept in step by
			// hand if the parameters are renamed.
			if (interventionHandler == null)
			{
				throw new ArgumentNullException("interventionHandler");
			}

			if (performOperation == null)
			{
				throw new ArgumentNullException("performOperation");
			}

			// The handler is typed on this tuple shape, so a handler written for this two-argument
			// overload cannot be used with the others.
			var argument = new Tuple<TMethodParameter1, TMethodParameter2>(argument1, argument2);

			var argumentValueProvider = interventionHandler.OnBeforeOperation(argument);
			// The before-stage must finish before the operation is started, so anything it
			// prepares is in place first. Its awaited value is dropped here; later stages receive
			// the provider itself.
			await argumentValueProvider.GetValue(token).ConfigureAwait(false);

			// The operation always gets the original arguments, not the value from the
			// before-stage; the tuple is only what the handler sees.
			var resultValueProvider = performOperation(argument1, argument2, token);

			// OnOperation is called after the operation has been started, so it runs alongside it
			// rather than before or after it.
			var interventionState = interventionHandler.OnOperation(argument, argumentValueProvider, token);

			// Both tasks must complete before the after-stage. If either faults or is cancelled,
			// WhenAll rethrows and OnAfterOperation is never called.
			await Task.WhenAll(resultValueProvider, interventionState).ConfigureAwait(false);

			// The result task has already completed here, so wrapping it gives the after-stage a
			// finished value. Whatever this stage returns, not the raw operation result, is what
			// the caller receives.
			return await interventionHandler.OnAfterOperation(argument, argumentValueProvider, new ValueProvider<TMethodResult>(resultValueProvider), interventionState).GetValue(token).ConfigureAwait(false);
		}

		/// <summary>
		/// Performs the operation with intervention.
		/// <param name="argument1">The argument1.</param>
		/// <param name="argument2">The argument2.</param>
		/// <param name="argument3">The argument3.</param>
		/// <param name="interventionHandler">The intervention handler.</param>
		/// <param name="performOperation">The perform operation method.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// The result of the given operation after any post and pre actions have been performed.
		/// </returns>
		/// </summary>
		public static async Task<TMethodResult> PerformOperationWithIntervention<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodResult>(
			TMethodParameter1 argument1,
			TMethodParameter2 argument2,
			TMethodParameter3 argument3,
			IInterventionHandler<Tuple<TMethodParameter1, TMethodParameter2, TMethodParameter3>, TMethodResult> interventionHandler,
			Func<TMethodParameter1, TMethodParameter2, TMethodParameter3, CancellationToken?, Task<TMethodResult>> performOperation,
			CancellationToken? token = null)
		{
			if (interventionHandler == null)
			{
				throw new ArgumentNullException("interventionHandler");
			}

			if (performOperation == null)
			{
				throw new ArgumentNullException("performOperation");
			}

			var argument = new Tuple<TMethodParameter1, TMethodParameter2, TMethodParameter3>(argument1, argument2, argument3);

			var argumentValueProvider = interventionHandler.OnBeforeOperation(argument);
			// Same order as the two-argument overload: the before-stage completes before the
			// operation starts, and the same token is passed to every stage.
			await argumentValueProvider.GetValue(token).ConfigureAwait(false);

			var resultValueProvider = performOperation(argument1, argument2, argument3, token);

			// Started after the operation so the two run together. A fault in either skips
			// OnAfterOperation.
			var interventionState = interventionHandler.OnOperation(argument, argumentValueProvider, token);

			await Task.WhenAll(resultValueProvider, interventionState).ConfigureAwait(false);

			// The after-stage decides the returned value; ConfigureAwait(false) keeps every
			// continuation off the caller's synchronization context.
			return await interventionHandler.OnAfterOperation(argument, argumentValueProvider, new ValueProvider<TMethodResult>(resultValueProvider), interventionState).GetValue(token).ConfigureAwait(false);
		}

		/// <summary>
		/// Performs the operation with intervention.
		/// <param name="argument1">The argument1.</param>
		/// <param name="argument2">The argument2.</param>
		/// <param name="argument3">The argument3.</param>
		/// <param name="argument4">The argument4.</param>
		/// <param name="interventionHandler">The intervention handler.</param>
		/// <param name="performOperation">The perform operation method.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// The result of the given operation after any post and pre actions have been performed.
		/// </returns>
		/// </summary>
		public static async Task<TMethodResult> PerformOperationWithIntervention<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, TMethodResult>(
			TMethodParameter1 argument1,
			TMethodParameter2 argument2,
			TMethodParameter3 argument3,
			TMethodParameter4 argument4,
			IInterventionHandler<Tuple<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4>, TMethodResult> interventionHandler,
			Func<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, CancellationToken?, Task<TMethodResult>> performOperation,
			CancellationToken? token = null)
		{
			if (interventionHandler == null)
			{
				throw new ArgumentNullException("interventionHandler");
			}

			if (performOperation == null)
			{
				throw new ArgumentNullException("performOperation");
			}

			var argument = new Tuple<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4>(argument1, argument2, argument3, argument4);

			var argumentValueProvider = interventionHandler.OnBeforeOperation(argument);
			// The before-stage is awaited in full first; its value goes to the handler only
			// through the provider.
			await argumentValueProvider.GetValue(token).ConfigureAwait(false);

			var resultValueProvider = performOperation(argument1, argument2, argument3, argument4, token);

			var interventionState = interventionHandler.OnOperation(argument, argumentValueProvider, token);

			// The after-stage runs only when both the operation and OnOperation succeed.
			await Task.WhenAll(resultValueProvider, interventionState).ConfigureAwait(false);

			return await interventionHandler.OnAfterOperation(argument, argumentValueProvider, new ValueProvider<TMethodResult>(resultValueProvider), interventionState).GetValue(token).ConfigureAwait(false);
		}

		/// <summary>
		/// Performs the operation with intervention.
		/// <param name="argument1">The argument1.</param>
		/// <param name="argument2">The argument2.</param>
		/// <param name="argument3">The argument3.</param>
		/// <param name="argument4">The argument4.</param>
		/// <param name="argument5">The argument5.</param>
		/// <param name="interventionHandler">The intervention handler.</param>
		/// <param name="performOperation">The perform operation method.</param>
		/// <param name="token">The token.</param>
		/// <returns>
		/// The result of the given operation after any post and pre actions have been performed.
		/// </returns>
		/// </summary>
		public static async Task<TMethodResult> PerformOperationWithIntervention<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, TMethodParameter5, TMethodResult>(
			TMethodParameter1 argument1,
			TMethodParameter2 argument2,
			TMethodParameter3 argument3,
			TMethodParameter4 argument4,
			TMethodParameter5 argument5,
			IInterventionHandler<Tuple<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, TMethodParameter5>, TMethodResult> interventionHandler,
			Func<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, TMethodParameter5, CancellationToken?, Task<TMethodResult>> performOperation,
			CancellationToken? token = null)
		{
			if (interventionHandler == null)
			{
				throw new ArgumentNullException("interventionHandler");
			}

			if (performOperation == null)
			{
				throw new ArgumentNullException("performOperation");
			}

			var argument = new Tuple<TMethodParameter1, TMethodParameter2, TMethodParameter3, TMethodParameter4, TMethodParameter5>(argument1, argument2, argument3, argument4, argument5);

			var argumentValueProvider = interventionHandler.OnBeforeOperation(argument);
			// The five-argument overload keeps the same order: the before-stage, then the
			// operation, then OnOperation running alongside it, then the after-stage.
			await argumentValueProvider.GetValue(token).ConfigureAwait(false);

			var resultValueProvider = performOperation(argument1, argument2, argument3, argument4, argument5, token);

			var interventionState = interventionHandler.OnOperation(argument, argumentValueProvider, token);

			// A fault or cancellation in either task propagates from here and the after-stage is
			// skipped.
			await Task.WhenAll(resultValueProvider, interventionState).ConfigureAwait(false);

			return await interventionHandler.OnAfterOperation(argument, argumentValueProvider, new ValueProvider<TMethodResult>(resultValueProvider), interventionState).GetValue(token).ConfigureAwait(false);
		}

		#endregion Public Methods
	}
}
