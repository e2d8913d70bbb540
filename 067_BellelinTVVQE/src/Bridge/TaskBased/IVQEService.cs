using Bellelin.TV.VQE.Services;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.VQE.Bridge.TaskBased
{
    /// <summary>
    /// Defines an interface for an VQE service.
    /// </summary>
    public interface IVQEService
    {
        /// <summary>
        /// Get the VQE network configuration document from the Broker CDN
        /// </summary>
        /// <returns>
        /// The network configuration document.
        /// </returns>
        Task<IResult<string>> GetNetworkConfig(CancellationToken? token = null);

        /// <summary>
        /// Get the VQE channel configuration document from the Broker CDN
        /// </summary>
        /// <returns>
        /// The channel configuration document.
        /// </returns>
        Task<IResult<string>> GetChannelConfig(CancellationToken? token = null);

        /// <summary>
        /// Get the VQE burst configuration document from the Burst Value provider.
        /// </summary>
        /// <returns>
        /// The burst configuration document.
        /// </returns>
        Task<IResult<string>> GetBurstConfig(CancellationToken? token = null);
    }
}
