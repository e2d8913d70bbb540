/*
 * Immutable holder for the three multicast settings, fixed at construction. Each
 * IMulticastConfiguration member is implemented explicitly and forwards to a protected virtual
 * property. A subclass can therefore override any single value without reimplementing the
 * interface.
 */
using System;

using Bellelin.TV.DrabeTec.ConfigurationService.Services.InformationModel;

namespace Bellelin.TV.DrabeTec.ConfigurationService.Services.MulticastConfigurationCapability
{
    public class MulticastConfiguration : IMulticastConfiguration
    {
        /// <summary>
        /// Values are stored exactly as passed, with no range checks. For example, a zero or
        /// negative TimeSpan is accepted and returned unchanged.
        /// </summary>
        public MulticastConfiguration(TimeSpan delayBeforeShowingLowBandwidthWarning, TimeSpan delayBeforeShowingNoSignalWarning, ushort maxIpRejoinRetryAttempts)
        {
            DelayBeforeShowingLowBandwidthWarning = delayBeforeShowingLowBandwidthWarning;
            DelayBeforeShowingNoSignalWarning = delayBeforeShowingNoSignalWarning;
            MaxIpRejoinRetryAttempts = maxIpRejoinRetryAttempts;
        }

        /// <summary>
        /// Protected virtual rather than public, so the values are readable from outside only
        /// through an IMulticastConfiguration reference.
        /// </summary>
        protected virtual TimeSpan DelayBeforeShowingLowBandwidthWarning { get; }

        protected virtual TimeSpan DelayBeforeShowingNoSignalWarning { get; }

        protected virtual ushort MaxIpRejoinRetryAttempts { get; }


        #region IMulticastConfiguration Members

        /// <summary>
        /// Explicit implementation: a variable typed as MulticastConfiguration shows none of these
        /// getters; it must be cast to the interface first.
        /// </summary>
        TimeSpan IMulticastConfiguration.DelayBeforeShowingLowBandwidthWarning
        {
            get { return DelayBeforeShowingLowBandwidthWarning; }
        }

        TimeSpan IMulticastConfiguration.DelayBeforeShowingNoSignalWarning
        {
            get { return DelayBeforeShowingNoSignalWarning; }
        }

        ushort IMulticastConfiguration.MaxIpRejoinRetryAttempts
        {
            get { return MaxIpRejoinRetryAttempts; }
        }

        #endregion
    }


}
