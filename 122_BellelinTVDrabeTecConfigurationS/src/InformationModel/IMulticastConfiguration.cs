/*
 * Read-only contract for multicast settings: two warning delays as time spans and a maximum number
 * of IP rejoin retries.
 */
using System;

namespace Bellelin.TV.DrabeTec.ConfigurationService.Services.InformationModel
{
    public interface IMulticastConfiguration
    {
        System.TimeSpan DelayBeforeShowingLowBandwidthWarning { get; }

        System.TimeSpan DelayBeforeShowingNoSignalWarning { get; }

        ushort MaxIpRejoinRetryAttempts { get; }
    }
}
