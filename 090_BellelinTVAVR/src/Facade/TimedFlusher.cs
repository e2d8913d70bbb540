using System;
using System.Threading;
using System.Threading.Tasks;
using Providers = Bellelin.TV.AVR.Providers;
using Runnable = Bellelin.Core.Runnable;

namespace Bellelin.TV.AVR.Facade
{
	using Core = Bellelin.Core;
	/// <summary>
	///     An object that flushes the underlying flushable service if the buffer time is reached.
	/// </summary>
	public class TimedFlusher : Runnable.TaskBased.IRunnable
	{
		#region Interface

		/// <summary>
		///     The flushable service that will be flushed.
		/// </summary>
		private readonly IFlushable _FlushableService;

		/// <summary>
		///     The flush time provider.
		/// </summary>
		private readonly Providers.IFlushTimeProvider _FlushTimeProvider;

		/// <summary>
		///     Constructor.
		/// </summary>
		/// <param name="flushableService">
		///     The flush service that will be flushed.
		/// </param>
		/// <param name="flushTimeProvider">
		///     The flush time provider.
		/// </param>
		public TimedFlusher(
			IFlushable flushableService,
			Providers.IFlushTimeProvider flushTimeProvider)
		{
			// A null service fails here at construction rather than later on the first timer tick.
			_FlushableService = flushableService ?? throw new ArgumentNullException(nameof(flushableService));
			_FlushTimeProvider = flushTimeProvider ?? throw new ArgumentNullException(nameof(flushTimeProvider));
		}

		/// <summary>
		///     Initializes the timer.
		///     The timer will perform the flush of the underlying flushable service when the flush buffer
		///     timespan is reached.
		/// </summary>
		private async Task InitializeTimer()
		{
			// Fast path without the lock; a second Start after the timer exists returns at once.
			if (_Timer != null)
				return;
			// The await sits outside the lock, because a lock cannot span an await.
			TimeSpan flushBufferSize = await _FlushTimeProvider.GetFlushTime();
			// Two concurrent Starts can both get past the first check, so the check is repeated
			// under the lock and only one timer is created.
			lock(_TimerLock)
			{
				// Due time and period are the same value, so the first flush comes one full
				// interval after Start. The cast truncates fractional milliseconds, e.g. 1500.7 ms
				// becomes 1500.
				if (_Timer == null)
					_Timer = new Core.Timer(Tick, null, (int)flushBufferSize.TotalMilliseconds,
					                        (int)flushBufferSize.TotalMilliseconds, false);
			}
		}

		#endregion
		#region Runnable and IRunnable implementation

		/// <summary>
		///     The timer that will periodically call the Tick method that may flush the
		///     flushable service.
		/// </summary>
		private Core.Timer _Timer;

		/// <summary>
		///     The lock for the initialization of the timer.
		/// </summary>
		private readonly object _TimerLock = new object();

		/// <summary>
		///     Starts the timer and timer based flushing.
		/// </summary>
		/// <param name="cancellationToken">
		///     The CancellationToken to be used while starting the service.
		/// </param>
		/// <returns>
		///     The task being allocated for the start action.
		/// </returns>
		Task Runnable.TaskBased.IRunnable.Start(CancellationToken? cancellationToken)
		{
			Task result = InitializeTimer();
			return result;
		}

		/// <summary>
		///     Stops the timer and timer based flushing.
		/// </summary>
		/// <param name="cancellationToken">
		///     The CancellationToken to be used while stopping the running service.
		/// </param>
		/// <returns>
		///     The task being allocated for the stop action.
		/// </returns>
		Task Runnable.TaskBased.IRunnable.Stop(CancellationToken? cancellationToken)
		{
			Core.Timer finalizingTimer;
			// The timer is read once into a local so that cancel and dispose act on the same
			// instance.
			finalizingTimer = _Timer;
			finalizingTimer?.Cancel();
			finalizingTimer?.Dispose();
			_Timer = null;
			// A final flush on Stop writes out whatever was buffered since the last tick; its task
			// is handed to the caller.
			return _FlushableService.Flush();
		}

		/// <summary>
		///     Called from the timer.
		///     Flushes the underlying flushable service.
		/// </summary>
		/// <param name="state">
		///     TimerCallback
		/// </param>
		private void Tick(object state)
		{
			#pragma warning disable 4014
			// The task is not awaited, so a failed flush is not seen inside Tick, and ticks can
			// overlap when a flush takes longer than the period.
			Flush();
			#pragma warning restore 4014
		}

		#endregion
		#region Flush

		/// <summary>
		///     Flushes the underlying flushable service.
		/// </summary>
		/// <param name="cancellationToken">
		///     The CancellationToken being used for the rest call.
		/// </param>
		/// <returns>
		///     The task being allocated for the request.
		/// </returns>
		protected virtual Task Flush(CancellationToken? cancellationToken = null)
		{
			// No token is passed from Tick, so timer-driven flushes run with a null token.
			return _FlushableService.Flush(cancellationToken);
		}

		#endregion
	}
}
