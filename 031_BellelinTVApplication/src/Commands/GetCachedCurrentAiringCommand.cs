using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Serves current airings from one shared load of all the user's channels and reuses that load
    /// while every cached airing is still on air.
    /// </summary>
    public class GetCachedCurrentAiringCommand : IGetCurrentAiringCommand
    {
        private IAiringService _AiringService;
        private Bellelin.TV.DomainModelServices.IChannelService _ChannelService;
        /// <summary>
        /// Shared load task: concurrent callers await the same task instead of starting separate
        /// loads.
        /// </summary>
        private Task<ICollection<IAiring>> _CurrentAiringLoading;
        private object _LockObject = new object();

        public GetCachedCurrentAiringCommand(IAiringService airingService, Bellelin.TV.DomainModelServices.IChannelService channelService)
        {
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }

        public bool CanExecute(IChannel input)
        {
            return input != null;
        }

        /// <summary>
        /// Returns null when loading fails or no airing matches the channel; the channel must not
        /// be null, as its Id is read without a check.
        /// </summary>
        public async Task<IAiring> Execute(IChannel input)
        {
            ICollection<IAiring> allCurrentAirings = await GetAllCurrentAirings().ConfigureAwait(false);
            return allCurrentAirings?
                .Where(a => a.Channel.Id == input.Id)
                .FirstOrDefault();
        }

        private async Task<ICollection<IAiring>> GetAllCurrentAirings()
        {
            // A cached list is reused only if GiveValidCache accepts it; otherwise a new load
            // starts.
            return await GiveValidCache().ConfigureAwait(false) ?? await LoadNewCache().ConfigureAwait(false);
        }

        private Task<ICollection<IAiring>> LoadNewCache()
        {
            TaskCompletionSource<ICollection<IAiring>> tcs = null;

            // Double-checked: the unlocked test skips the lock in the common case, the locked test
            // makes sure only one caller replaces a finished task.
            if (_CurrentAiringLoading == null || _CurrentAiringLoading.IsCompleted)
            {
                //create new loading task inside lock
                lock (_LockObject)
                {
                    if (_CurrentAiringLoading == null || _CurrentAiringLoading.IsCompleted)
                    {
                        tcs = new TaskCompletionSource<ICollection<IAiring>>();
                        _CurrentAiringLoading = tcs.Task;
                    }
                }
            }

            // Only the caller that created the completion source starts the load; others just
            // return the shared task.
            if (tcs != null)
            {
                //and start the loading
                var loadAllChannels = _ChannelService.GetUserChannels();

                tcs.ContinueTask(loadAllChannels, () =>
                {
                    // An unsuccessful channel lookup completes the load with null instead of
                    // faulting, so waiting callers get no airing rather than an exception.
                    if(!loadAllChannels.Result.IsSuccessful)
                    {
                        tcs.TrySetResult(null);
                        return;
                    }

                    var loadAllCurrentAirings = _AiringService.GetCurrentAirings(loadAllChannels.Result.Result);

                    tcs.ContinueTask(loadAllCurrentAirings, () =>
                    {
                        tcs.TrySetResult(loadAllCurrentAirings.Result.Result);
                    });
                });

            }

            return _CurrentAiringLoading;
        }

        private async Task<ICollection<IAiring>> GiveValidCache()
        {
            ICollection<IAiring> result = null;

            // Copied to a local so a concurrent reload cannot swap the task between the await and
            // the Result reads.
            Task<ICollection<IAiring>> getAllAirings = _CurrentAiringLoading;
            if (getAllAirings != null)
            {
                //wait for cached content until it is valid or loaded again
                await Task.WhenAny(getAllAirings).ConfigureAwait(false);
                if (getAllAirings.Status != TaskStatus.RanToCompletion)
                {
                    // a failed load counts as stale, so the caller starts a new one
                    return null;
                }

                // verify valid state of list (no items without current programs)
                Int32? count = getAllAirings.Result?.Where(a => !a.IsAiringNow).Count();
                // A null list yields count null, which defaults to 1 and is treated as stale; e.g.
                // a list with 0 finished airings is reused, one with 2 is not. An empty list is
                // stale too, so airings that start later are found.
                if(count.GetValueOrDefault(1) > 0 || getAllAirings.Result.Count == 0)
                {
                    result = null;
                } else
                {
                    result = getAllAirings.Result;
                }
            }

            //a null result makes the caller start a new load
            return result;
        }
    }
}
