/*
 * Decorator for a channel service that narrows the channel list using ids from zero or more
 * providers, while every per-user query passes straight to the wrapped service. GetChannels starts
 * the wrapped fetch and all provider fetches together and waits for all of them. It then feeds the
 * channel collection through the subclass's FilterChannels once per provider, in array order, each
 * pass taking the previous pass's output. Subclasses decide whether a provider's ids include or
 * exclude channels.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.ChannelService;
using Bellelin.TV.Services.ChannelService.Base;

namespace Bellelin.TV.Application.Services.ChannelService
{
    /// <summary>
    /// Base implementation for filtering of channels for the IPTV Sport application.
    /// </summary>
    public abstract class FilteringChannelService : IChannelService
    {
        public FilteringChannelService(IChannelService decoratedObject, params IChannelIdsProvider[] channelIdsProviders)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException(nameof(decoratedObject));
            }

            _DecoratedObject = decoratedObject;
            // A null or empty provider array is allowed; GetChannels then skips filtering
            // entirely.
            _ExcludingChannelIdsProviders = channelIdsProviders;
        }

        protected IChannelService DecoratedObject => _DecoratedObject;

        protected IChannelIdsProvider[] ExcludingChannelIdsProviders => _ExcludingChannelIdsProviders;

        protected virtual Task<IGetChannelsResult> GetChannels()
        {
            if (ExcludingChannelIdsProviders != null && ExcludingChannelIdsProviders.Length > 0)
            {
                TaskCompletionSource<IGetChannelsResult> tcs = new TaskCompletionSource<IGetChannelsResult>();
                // The channel fetch and all id fetches start before any is awaited, so they run
                // concurrently.
                var getChannelsTask = _DecoratedObject.GetChannels();

                List<Task<ICollection<string>>> getExcludedChannelsTasks = new List<Task<ICollection<string>>>();
                foreach (var channelIdsProvider in ExcludingChannelIdsProviders)
                {
                    getExcludedChannelsTasks.Add(channelIdsProvider.GetChannelIds());
                }

                // Task.WhenAll nests the provider tasks inside the outer combined task, so one
                // completion covers the channel fetch and every id fetch.
                tcs.ContinueTask(Task.WhenAll(getChannelsTask, Task.WhenAll(getExcludedChannelsTasks)), () =>
                {
                    var getChannelsResult = getChannelsTask.Result;
                    // A null result from the wrapped service is passed on unchanged. Otherwise a
                    // new result object is built carrying only the filtered channels.
                    if (getChannelsTask.Result != null)
                    {
                        var actualChannels = getChannelsTask.Result.Channels;
                        foreach (var getExcludedChannelsTask in getExcludedChannelsTasks)
                        {
                            // Filters chain: with two providers, the second filter receives the
                            // first filter's output, so for the excluding subclass the exclusions
                            // accumulate.
                            actualChannels = FilterChannels(actualChannels, getExcludedChannelsTask.Result);
                        }

                        getChannelsResult = new GetChannelsResult()
                        {
                            Channels = actualChannels
                        };
                    }

                    tcs.SetResult(getChannelsResult);
                });
                return tcs.Task;
            }

            // Without providers, the wrapped service's task is returned as is.
            return _DecoratedObject.GetChannels();
        }

        protected abstract ICollection<IChannelDataModel> FilterChannels(ICollection<IChannelDataModel> unfilteredChannels, ICollection<string> channelIds);

        #region IChannelService interface

        /// <summary>
        /// This explicit interface member routes to the protected virtual GetChannels, so
        /// subclasses can override the filtering path.
        /// </summary>
        Task<IGetChannelsResult> IChannelService.GetChannels()
        {
            return GetChannels();
        }

        Task<IGetUsersTVChannelDisplayNumbersResult> IChannelService.GetUsersTVChannelDisplayNumbering(IUser user)
        {
            return _DecoratedObject.GetUsersTVChannelDisplayNumbering(user);
        }

        Task<IGetUsersTVChannelIdsResult> IChannelService.GetUsersTVChannelIds(IUser user)
        {
            return _DecoratedObject.GetUsersTVChannelIds(user);
        }

        Task<IGetUsersCPDTVChannelIdsResult> IChannelService.GetUsersCPDTVChannelIds(IUser user)
        {
            return _DecoratedObject.GetUsersCPDTVChannelIds(user);
        }

        Task<IGetUsersCPDTVReplayChannelIdsResult> IChannelService.GetUsersCPDTVReplayChannelIds(IUser user)
        {
            return _DecoratedObject.GetUsersCPDTVReplayChannelIds(user);
        }

        Task<IGetUsersCPDTVReplayPlusChannelIdsResult> IChannelService.GetUsersCPDTVReplayPlusChannelIds(IUser user)
        {
            return _DecoratedObject.GetUsersCPDTVReplayPlusChannelIds(user);
        }

        #endregion

        private IChannelService _DecoratedObject;
        private IChannelIdsProvider[] _ExcludingChannelIdsProviders;
    }
}
