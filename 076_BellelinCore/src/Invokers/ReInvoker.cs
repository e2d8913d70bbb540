/*
 * Repeats an asynchronous call until a subclass-defined test accepts the latest attempt or the
 * reinvoke limit is reached. The caller supplies the first result or task, the method to call
 * again with its parameters and options, and a function that turns the latest task into criteria
 * for RequiresReinvoke. One run's state lives in an InvokeContext that the recursive loop updates,
 * with the before and after hooks bracketing each new attempt. The caller receives the final
 * attempt's result or exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Invokers
{
	public abstract class ReInvoker<TReinvokeCriteria>
	{
		public delegate Task<TReturn> InvokingMethod<TReturn>(IParameters parameters, IOptions options);


		/// <summary>
		/// Only reinvokes are counted, so the original call is extra: a limit of 3 allows up to 4
		/// attempts in total, and 0 allows none beyond the first.
		/// </summary>
		private readonly uint							_MaxNumberOfRetries;


		public ReInvoker(uint maxNumberOfRetries)
		{
			_MaxNumberOfRetries				= maxNumberOfRetries;
		}

		protected virtual uint								MaxNumberOfRetries			=> _MaxNumberOfRetries;




		protected virtual Task OnBeforeReinvoke<TReturn>(InvokeContext<TReturn> invokeContext, CancellationToken? token)
		{
			return Task.FromResult<object>(null);
		}

		protected virtual Task OnAfterReinvoke<TReturn>(InvokeContext<TReturn> invokeContext, CancellationToken? token)
		{
			return Task.FromResult<object>(null);
		}

		/// <summary>
		/// Wraps an already computed value in a completed task so both entry points share one loop.
		/// </summary>
		protected virtual Task<TReturn> HandleReinvoke<TReturn>(TReturn initialResult, InvokingMethod<TReturn> invokeMethod, IParameters parametersAtInvoke, IOptions optionsAtInvoke, Func<Task<TReturn>, TReinvokeCriteria> getReinvokeCriteria, CancellationToken? token)
		{
			return HandleReinvoke(Task.FromResult(initialResult), invokeMethod, parametersAtInvoke, optionsAtInvoke, getReinvokeCriteria, token);
		}

		protected virtual Task<TReturn> HandleReinvoke<TReturn>(Task<TReturn> initialTask, InvokingMethod<TReturn> invokeMethod, IParameters parametersAtInvoke, IOptions optionsAtInvoke, Func<Task<TReturn>, TReinvokeCriteria> getReinvokeCriteria, CancellationToken? token)
		{
			// The count starts at zero because the initial task comes from the caller's own call,
			// not from a reinvoke.
			var						context				= new InvokeContext<TReturn>
															  {
																  CurrentReinvokeCount		= 0,
																  InvokeMethod				= invokeMethod,
																  Parameters				= parametersAtInvoke,
																  Options					= optionsAtInvoke,
																  LastInvokedTask			= initialTask,
															  };

			return HandleReinvoke(context, getReinvokeCriteria, token);
		}

		/// <summary>
		/// Virtual so a subclass can change the stopping rule; by default, &gt;= stops at once when
		/// the limit is 0.
		/// </summary>
		protected virtual bool MaxNumberOfReinvokesReached(uint currentReinvokeCount)
		{
			return currentReinvokeCount >= MaxNumberOfRetries;
		}
		private async Task<TReturn> HandleReinvoke<TReturn>(InvokeContext<TReturn> context, Func<Task<TReturn>, TReinvokeCriteria> getReinvokeCriteria, CancellationToken? token)
		{
			// A faulted or cancelled task at the limit is returned before it is judged, so its own
			// exception reaches the caller.
			if (MaxNumberOfReinvokesReached(context.CurrentReinvokeCount)
				&& (context.LastInvokedTask.IsFaulted || context.LastInvokedTask.IsCanceled))
				return await context.LastInvokedTask
									.ConfigureAwait(false);

			// At the limit, only a completed task reaches this point, so the criteria and
			// RequiresReinvoke still run on it before it is returned.
			var						reinvokeCriteria				= getReinvokeCriteria(context.LastInvokedTask);
			var						requiresReinvoke				= await RequiresReinvoke(reinvokeCriteria)
																				.ConfigureAwait(false);
			if (MaxNumberOfReinvokesReached(context.CurrentReinvokeCount) || !requiresReinvoke)
				return await context.LastInvokedTask
									.ConfigureAwait(false);

			await OnBeforeReinvoke(context, token)
				.ConfigureAwait(false);

			// Every attempt reuses the parameters and options captured at the first call.
			context.LastInvokedTask	= context.InvokeMethod(context.Parameters, context.Options);
			// The new attempt is awaited before the counter and the after-hook run, so hooks only
			// see finished attempts; a fault stays on the task and is judged on the next pass.
			await Task.WhenAny(context.LastInvokedTask)
						.ConfigureAwait(false);

			// The attempt is counted only after it finishes, so the limit check on the next pass
			// includes it.
			context.CurrentReinvokeCount++;

			await OnAfterReinvoke(context, token)
				.ConfigureAwait(false);

			// Each recursive pass judges the newest task, and the depth stays bounded by the limit
			// unless MaxNumberOfReinvokesReached is overridden.
			var						result							= await HandleReinvoke(context, getReinvokeCriteria, token)
																				.ConfigureAwait(false);
			return result;
		}


		/// <summary>
		/// Returning false ends the loop with the last attempt's result, and returning true
		/// requests another attempt while the limit allows.
		/// </summary>
		protected abstract Task<bool>			RequiresReinvoke(TReinvokeCriteria reinvokeCriteria);


		/// <summary>
		/// The setters are internal, so subclasses in other assemblies, including their hooks, can
		/// read the run state but not change it.
		/// </summary>
		protected class InvokeContext<TReturn>
		{
			public InvokingMethod<TReturn>		InvokeMethod
			{
				get;
				internal set;
			}

			public IParameters					Parameters
			{
				get;
				internal set;
			}

			public IOptions						Options
			{
				get;
				internal set;
			}

			public uint							CurrentReinvokeCount
			{
				get;
				internal set;
			}

			public Task<TReturn>				LastInvokedTask
			{
				get;
				internal set;
			}
		}
	}
}
