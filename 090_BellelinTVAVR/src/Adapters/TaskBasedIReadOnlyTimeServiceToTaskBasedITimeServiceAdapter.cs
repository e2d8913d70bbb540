using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Adapters
{
	using Core = Bellelin.Core;
	/// <summary>
	///     Obsolete - 2018/12/06: Do not add any new usage of this class!
	///     This adapter class will be removed as soon as IReadOnlyTimeService is removed.
	/// </summary>
	[Obsolete("2018/12/06: This adapter class will be removed as soon as Bellelin.Core.TimeServices.IReadOnlyTimeService<Task<DateTime>> is removed.")]
	public class TaskBasedIReadOnlyTimeServiceToTaskBasedITimeServiceAdapter : Core.Time.TaskBased.ITimeService
	{
		/// <summary>
		///     Constructor.
		/// </summary>
		/// <param name="readOnlyTimeService">
		///     The IReadOnlyTimeService instance to be adapted.
		/// </param>
		public TaskBasedIReadOnlyTimeServiceToTaskBasedITimeServiceAdapter(Core.TimeServices.IReadOnlyTimeService<Task<DateTime>> readOnlyTimeService)
		{
			// The old time source is required and is checked once here.
			_ReadOnlyTimeService = readOnlyTimeService ?? throw new ArgumentNullException(nameof(readOnlyTimeService));
		}

		/// <summary>
		///     The adapted IReadOnlyTimeService instance.
		/// </summary>
		protected virtual Core.TimeServices.IReadOnlyTimeService<Task<DateTime>> _ReadOnlyTimeService { get; }

		#region Time Service and Adaptor to Time Service
		/// <summary>
		///     Returns the current time.
		/// </summary>
		/// <param name="token">
		///     The cancellation token.
		/// </param>
		/// <returns>
		///     The current time.
		/// </returns>
		protected virtual Task<DateTime> GetCurrentTime(CancellationToken? token)
		{
			// The token is not passed on, because the old contract takes none, so cancellation has
			// no effect on this call.
			return _ReadOnlyTimeService.GetCurrentTime();
		}
		#endregion
		#region ITimeService Members

		/// <summary>
		/// The explicit interface member forwards to the virtual method, so subclasses can change
		/// the behaviour while the interface stays the only public entry point.
		/// </summary>
		Task<DateTime> Core.Time.TaskBased.ITimeService.GetCurrentTime(CancellationToken? token)
		{
			return GetCurrentTime(token);
		}

		#endregion
	}
}
