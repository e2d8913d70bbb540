using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.LiveTV.API.Service;
using Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration;
using Bellelin.LiveTV.Implementation.TaskBased.Services;

namespace Bellelin.LiveTV.Implementation.TaskBased.Bridge
{
/// <summary>
/// Bridges a <see cref="DrmConfigurationCapability">LiveTV DrmConfiguration task-based capability</see> so that it can be injected
/// via the Dependency Injection and consumed as a <see cref="BaseDrmConfigurationCapability"/> by LiveTV
/// </summary>
    public class DrmConfigurationCapabilityBridge : BaseDrmConfigurationCapability
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrmConfigurationCapabilityBridge"/> class.
        /// </summary>
        /// <param name="drmConfigurationCapabilityToBridge">The underlying <see cref="DrmConfigurationCapability">LiveTV DrmConfiguration task-based capability</see>.</param>
        public DrmConfigurationCapabilityBridge(DrmConfigurationCapability drmConfigurationCapabilityToBridge)
        {
            // Failing here rather than on first use means a missing registration shows up when the
            // bridge is constructed.
            BridgedDrmConfigurationCapability = drmConfigurationCapabilityToBridge ?? throw new ArgumentNullException(nameof(drmConfigurationCapabilityToBridge));
        }

        /// <summary>
        /// Gets the drm configuration capability to bridge.
        /// </summary>
        /// <value>The Drm Configuration capability to bridge.</value>
        protected virtual DrmConfigurationCapability BridgedDrmConfigurationCapability { get; }

        /// <inheritdoc />
        protected override Task<IResponseModel> GetVCASConfiguration(IRequestModel requestArgs, IExecutionContext executionContext, CancellationToken? cancellationToken)
        {
            // Checked before delegating because the account id is read from the request on the
            // next line.
            if (requestArgs == null)
            {
                throw new ArgumentNullException(nameof(requestArgs));
            }

            // Only the account id is forwarded, so the execution context is not seen by the
            // task-based capability. The returned task is passed back as is, without awaiting, so
            // its faults and cancellation reach the caller unchanged.
            return BridgedDrmConfigurationCapability.GetVCASConfiguration(requestArgs.AccountId, cancellationToken);  
        }
    }
}
