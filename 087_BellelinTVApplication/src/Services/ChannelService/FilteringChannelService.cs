/*
 * Wraps another channel service and narrows the channel list from GetChannels using channel id
 * sets supplied by providers, while every per-user call is passed straight to the wrapped service.
 * GetChannels starts the wrapped fetch and every provider's id request at once, then waits for all
 * of them. It then applies the subclass's FilterChannels once per provider, in array order, and
 * each pass takes the previous pass's output as its input. The filtered list is returned in a
 * newly built result.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ChannelService;
using Bellelin.TV.Services.ChannelService.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.ChannelService
{
    public abstract class FilteringChannelService : BaseDecorator<IChannelService>, IChannelService
    {
        #region Members

        /// <summary>
        /// Backing field for the DecoratedObject override; it is set once in the constructor and is
        /// never null.
        /// </summary>
        private readonly IChannelService _DecoratedObject;

        #endregion

        #region Properties

        protected override IChannelService DecoratedObject => _DecoratedObject;

        /// <summary>
        /// May be null or empty, for example when the constructor receives an explicit null array;
        /// either case makes GetChannels skip filtering.
        /// </summary>
        protected IChannelIdsProvider[] ExcludingChannelIdsProviders { get; }

        #endregion

        #region Constructors

        protected FilteringChannelService(IChannelService decoratedObject, params IChannelIdsProvider[] channelIdsProviders)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

            ExcludingChannelIdsProviders = channelIdsProviders;
        }

        #endregion

        #region Abstract methods

        /// <summary>
        /// Subclasses decide how the ids are used; the method must also accept the list returned by
        /// an earlier pass, and that list may be null.
        /// </summary>
        protected abstract ICollection<IChannelDataModel> FilterChannels(ICollection<IChannelDataModel> unfilteredChannels, ICollection<string> channelIds);

        #endregion

        #region IChannelService

        Task<IGetChannelsResult> IChannelService.GetChannels() => GetChannels();

        Task<IGetUsersTVChannelDisplayNumbersResult> IChannelService.GetUsersTVChannelDisplayNumbering(IUser user) => DecoratedObject.GetUsersTVChannelDisplayNumbering(user);

        Task<IGetUsersTVChannelIdsResult> IChannelService.GetUsersTVChannelIds(IUser user) => DecoratedObject.GetUsersTVChannelIds(user);

        Task<IGetUsersCPDTVChannelIdsResult> IChannelService.GetUsersCPDTVChannelIds(IUser user) => DecoratedObject.GetUsersCPDTVChannelIds(user);

        Task<IGetUsersCPDTVReplayChannelIdsResult> IChannelService.GetUsersCPDTVReplayChannelIds(IUser user) => DecoratedObject.GetUsersCPDTVReplayChannelIds(user);

        Task<IGetUsersCPDTVReplayPlusChannelIdsResult> IChannelService.GetUsersCPDTVReplayPlusChannelIds(IUser user) => DecoratedObject.GetUsersCPDTVReplayPlusChannelIds(user);

        protected virtual async Task<IGetChannelsResult> GetChannels()
        {
            var getChannelsTask = DecoratedObject.GetChannels();

            // The negated lifted comparison is true for both a null and a zero-length array, so
            // the wrapped result is returned unchanged.
            if (!(ExcludingChannelIdsProviders?.Length > 0))
                return await getChannelsTask.ConfigureAwait(continueOnCapturedContext: false);

            // ToList calls each provider exactly once and keeps the tasks in provider order for
            // the later filtering loop.
            var channelIdsGrabberTasks = ExcludingChannelIdsProviders
                .Select(idsProvider => idsProvider.GetChannelIds())
                .ToList();

            // The provider ids are awaited before the channels, and an exception from any provider
            // task is thrown from here.
            await Task.WhenAll(channelIdsGrabberTasks).ConfigureAwait(continueOnCapturedContext: false);

            var packageChannels = await getChannelsTask
                .ConfigureAwait(continueOnCapturedContext: false);

            // A null result from the wrapped service passes through as null, not as an empty
            // result.
            if (packageChannels is null)
                return null;

            var filteredChannels = packageChannels.Channels;

            foreach (var idsGrabberTask in channelIdsGrabberTasks)
            {
                // Reading Result does not block, because WhenAll has already finished every task.
                // Example with the including subclass: channels A,B,C with provider ids {A,B} and
                // then {B,C} give {A,B} and then {B}.
                filteredChannels = FilterChannels(filteredChannels, idsGrabberTask.Result);
            }

            // The result is built fresh with an empty HTTP response array, and only Channels comes
            // from the filtering.
            var result = new GetChannelsResult(Array.Empty<Bellelin.Core.HTTP1_1.HttpResponse>())
            {
                Channels = filteredChannels
            };

            return result;
        }

        #endregion
    }
}
