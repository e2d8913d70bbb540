using Bellelin.TV.VQE.Services;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.VQE.Bridge.TaskBased
{
    /// <summary>
    /// Defines a base implementation for a <see cref="IVQEService"/> with abstract methods.
    /// </summary>
    public abstract class BaseVQEService : IVQEService
    {
        /// <summary>
        /// Gets the VQE network configuration document from the Broker CDN
        /// </summary>
        /// <returns>
        /// The network configuration document.
        /// </returns>
        protected abstract Task<IResult<string>> GetNetworkConfig(CancellationToken? token);

        /// <summary>
        /// Gets the VQE channel configuration document from the Broker CDN
        /// </summary>
        /// <returns>
        /// The channel configuration document.
        /// </returns>
        protected abstract Task<IResult<string>> GetChannelConfig(CancellationToken? token);

        /// <summary>
        /// Gets the VQE burst configuration document
        /// </summary>
        /// <returns>
        /// The burst configuration document.
        /// </returns>
        protected abstract Task<IResult<string>> GetBurstConfig(CancellationToken? token);

        /// <summary>
        /// Get the VQE network configuration document from the Broker CDN
        /// </summary>
        /// <returns>
        /// The network configuration document.
        /// </returns>
        Task<IResult<string>> IVQEService.GetNetworkConfig(CancellationToken? token)
        {
            // Interface calls always go through the protected abstract member, so a subclass
            // override is reached either way.
            return GetNetworkConfig(token);
        }

        /// <summary>
        /// Get the VQE channel configuration document from the Broker CDN
        /// </summary>
        /// <returns>
        /// The channel configuration document.
        /// </returns>
        Task<IResult<string>> IVQEService.GetChannelConfig(CancellationToken? token)
        {
            return GetChannelConfig(token);
        }

        /// <summary>
        /// Get the VQE burst configuration document
        /// </summary>
        /// <returns>
        /// The burst configuration document.
        /// </returns>
        Task<IResult<string>> IVQEService.GetBurstConfig(CancellationToken? token)
        {
            // There is no default token here; a caller using the interface type gets null from its
            // default parameter.
            return GetBurstConfig(token);
        }
    }
}
