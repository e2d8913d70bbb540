using System;
using System.Threading.Tasks;

namespace Bellelin.TV.CDNIntegration.Services
{
    /// <summary>
    /// Service to retrieve dynamic configuration integration parameters related to replay.
    /// </summary>
    public interface IReplayConfigurationService
    {
        /// <summary>
        /// Null means the replay window is unknown; callers must handle the missing value.
        /// </summary>
        Task<TimeSpan?> GetReplayWindow();

        /// <summary>
        /// Null means no known maximum duration for a single programme.
        /// </summary>
        Task<TimeSpan?> GetMaximumProgramDuration();
    }
}
