/*
 * Event-based contract for asking which version of the channel, airing or VOD data is current and
 * what changed between two versions. Each request method returns a Guid rather than the data
 * itself. Results are reported through the six Completed events, whose handler types pair each
 * kind with its own event-args.
 */
namespace Bellelin.TV.Services.VersionService
{
    using System;
    using System.Collections.Generic;
    using DataModel;

    public interface IVersionService
    {
        event GetCurrentVersionOfChannelsCompletedEventHandler GetCurrentVersionOfChannelsCompleted;
        event GetChangesOfChannelsBetweenTwoVersionsCompletedEventHandler GetChangesOfChannelsBetweenTwoVersionsCompleted;
        event GetCurrentVersionOfAiringsCompletedEventHandler GetCurrentVersionOfAiringsCompleted;
        event GetChangesOfAiringsBetweenTwoVersionsCompletedEventHandler GetChangesOfAiringsBetweenTwoVersionsCompleted;
        event GetCurrentVersionOfVODsCompletedEventHandler GetCurrentVersionOfVODsCompleted;
        event GetChangesOfVODsBetweenTwoVersionsCompletedEventHandler GetChangesOfVODsBetweenTwoVersionsCompleted;

        Guid GetCurrentVersionOfChannels();
        Guid GetChangesOfChannelsBetweenTwoVersions(IVersion version1, IVersion version2);
        Guid GetCurrentVersionOfAirings();
        /// <summary>
        /// Only the airing delta takes a from/to time window and an optional channel list, which is
        /// null when omitted. The @ prefix lets the identifier from be written even though it is a
        /// query keyword.
        /// </summary>
        Guid GetChangesOfAiringsBetweenTwoVersions(IVersion version1, IVersion version2, DateTime @from, DateTime to, List<IChannelDataModel> channels = null);
        Guid GetCurrentVersionOfVODs();
        Guid GetChangesOfVODsBetweenTwoVersions(IVersion version1, IVersion version2);
    }
}
