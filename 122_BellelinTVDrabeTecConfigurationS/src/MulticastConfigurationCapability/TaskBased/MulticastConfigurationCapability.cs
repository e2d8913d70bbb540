/*
 * Answers every multicast configuration request with a success response built from three built-in
 * defaults. The defaults are 1 second before the low-bandwidth warning, 16 seconds before the
 * no-signal warning, and 5 rejoin attempts. The interface call forwards to a protected virtual
 * method, so a subclass can supply values another way.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.DrabeTec.ConfigurationService.Services.InformationModel;

namespace Bellelin.TV.DrabeTec.ConfigurationService.Services.MulticastConfigurationCapability.TaskBased
{
    public class MulticastConfigurationCapability : IMulticastConfigurationCapability
    {
        private readonly TimeSpan DEFAULT_DelayBeforeShowingLowBandwidthWarning = TimeSpan.FromSeconds(1);

        private readonly TimeSpan DEFAULT_DelayBeforeShowingNoSignalWarning = TimeSpan.FromSeconds(16);

        private const ushort DEFAULT_MaxIpRejoinRetryAttempts = 5;
        /// <summary>
        /// Builds a new configuration and response on each call. It returns them as an already
        /// completed task, so awaiting it never waits.
        /// </summary>
        protected virtual Task<IResponseModel> GetMulticastConfiguration(CancellationToken? token)
        {
            return Task.FromResult((IResponseModel)new SuccessResponseModel(new MulticastConfiguration(DEFAULT_DelayBeforeShowingLowBandwidthWarning, DEFAULT_DelayBeforeShowingNoSignalWarning, DEFAULT_MaxIpRejoinRetryAttempts)));
        }

        #region IMulticastConfigurationCapability Members

        /// <summary>
        /// Explicit interface implementation. Callers must hold an
        /// IMulticastConfigurationCapability reference, and the work goes to the overridable method
        /// above.
        /// </summary>
        Task<IResponseModel> IMulticastConfigurationCapability.GetMulticastConfiguration(CancellationToken? token)
        {
            return GetMulticastConfiguration(token);
        }

        #endregion
    }
}
