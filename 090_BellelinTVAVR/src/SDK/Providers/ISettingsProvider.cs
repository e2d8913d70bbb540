using System;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.SDK.Providers
{
	/// <summary>
	///     Interface for providing metrics settings.
	/// </summary>
	public interface ISettingsProvider
	{
		/// <summary>
		///     Provides the buffer size.
		/// </summary>
		/// <returns>
		///     The buffer size.
		/// </returns>
		Task<uint> GetFlushBufferSize();

		/// <summary>
		///     Provides the buffer timespan.
		/// </summary>
		/// <returns>
		///     The buffer timespan.
		/// </returns>
		Task<TimeSpan> GetFlushBufferTimeSpan();
	}
}
