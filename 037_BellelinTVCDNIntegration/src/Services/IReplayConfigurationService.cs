namespace Bellelin.TV.CDNIntegration.Services
{
	using System;
	using System.Threading.Tasks;

	/// <summary>
	/// Describes a service that is able to provide what replay windows can be applied.
	/// </summary>
	public interface IReplayConfigurationService
	{
		/// <summary>
		/// Returns the replay window relative the NOW.
		/// </summary>
		Task<TimeSpan?> GetReplayWindow();

		/// <summary>
		/// Returns the maximum duration of a program.
		/// </summary>
		Task<TimeSpan?> GetMaximumProgramDuration();
	}
}
