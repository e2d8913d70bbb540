/*
 * Task-based counterpart of the event-based version service. It makes the same six requests for
 * the current versions and version changes of channels, airings and VODs. Each request returns a
 * task of its kind-specific completion arguments instead of a Guid and an event.
 */
namespace Bellelin.TV.Services.VersionService
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using DataModel;

    public interface IVersionServiceAsync
    {
        Task<IGetCurrentVersionOfChannelsCompletedEventArgs> GetCurrentVersionOfChannelsAsync();
        Task<IGetChangesOfChannelsBetweenTwoVersionsCompletedEventArgs> GetChangesOfChannelsBetweenTwoVersionsAsync(IVersion version1, IVersion version2);

        Task<IGetCurrentVersionOfAiringsCompletedEventArgs> GetCurrentVersionOfAiringsAsync();
        /// <summary>
        /// As in the event-based form, only the airing delta takes a from/to window and an optional
        /// channel list that defaults to null.
        /// </summary>
        Task<IGetChangesOfAiringsBetweenTwoVersionsCompletedEventArgs> GetChangesOfAiringsBetweenTwoVersionsAsync(IVersion version1, IVersion version2, DateTime @from, DateTime to, List<IChannelDataModel> channels = null);

        Task<IGetCurrentVersionOfVODsCompletedEventArgs> GetCurrentVersionOfVODsAsync();
        Task<IGetChangesOfVODsBetweenTwoVersionsCompletedEventArgs> GetChangesOfVODsBetweenTwoVersionsAsync(IVersion version1, IVersion version2);
    }
}
