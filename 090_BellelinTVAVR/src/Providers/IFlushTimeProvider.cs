using System;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Providers
{
	/// <summary>
	///     Interface for an object that provides system flush time.
	/// </summary>
	public interface IFlushTimeProvider
	{
		/// <summary>
		///     The system flush time.
		/// </summary>
		/// <returns>
		///     Asynchronous task with returned value being the specified TimeSpan for flushing.
		/// </returns>
		Task<TimeSpan> GetFlushTime();
	}
}
