/*
 * Finds the airing now showing on a given channel by loading the current airings for all of the
 * user's channels into one shared list and picking the entry whose channel Id matches. The loading
 * task is stored in a field and reused. A cached list is served only while its load ran to
 * completion, is non-empty and every entry still reports IsAiringNow. Otherwise a new load starts.
 * A double-checked lock makes concurrent callers share one in-flight load.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Identification;


namespace Bellelin.TV.Application.Commands
{

    public class GetCachedCurrentAiringCommand : BaseContextualCommand<IChannel, IAiring>, IGetCurrentAiringCommand
    {
      #region Constructors

        public GetCachedCurrentAiringCommand( IAiringService airingService, IChannelService channelService )
        {
            // Both services are required, and a null argument fails at construction time.
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
        }

      #endregion

      #region Properties

        protected virtual IAiringService AiringService { get; }
        protected virtual IChannelService ChannelService { get; }

      #endregion
      
      #region Protected methods

        protected override bool CanExecute(IChannel input) { return input != null; }
        protected override async Task<IAiring> Execute(IChannel input, CancellationToken? cancellationToken = null)
        {
            // Depending on cache state, this either reuses the shared list or waits for a fresh
            // one.
            ICollection<IAiring> AllCurrentAirings = await GetAllCurrentAirings().ConfigureAwait(false); //we need to refresh the channel airings
            // Channels are matched by their string Id through IIdentifiable<string>, and the first
            // match wins. The result is null when the list is null or no airing belongs to the
            // input channel.
            return AllCurrentAirings?.Where(a => ((IIdentifiable<string>)a.Channel).Id == ((IIdentifiable<string>)input).Id).FirstOrDefault();
        }
      #endregion
      #region Private
      /// <summary>
      /// The most recent load task, shared by all callers. Its result doubles as the cache.
      /// </summary>
      Task<ICollection<IAiring>> _CurrentAiringLoading = null;
      object _LockObject = new object();

      private async Task<ICollection<IAiring>> GetAllCurrentAirings()
      {
        // The cache is checked first, and a load starts only when it yields null. That includes a
        // completed load whose result was null.
        return await GiveValidCache().ConfigureAwait(false) ?? await LoadNewCache().ConfigureAwait(false);
      }

      private Task<ICollection<IAiring>> LoadNewCache()
    {
        // The outer check skips the lock when a load is already running. The inner check stops two
        // callers that both passed it from starting two loads.
        if(_CurrentAiringLoading == null || _CurrentAiringLoading.IsCompleted)
        {
            lock (_LockObject)
            {
                if(_CurrentAiringLoading == null || _CurrentAiringLoading.IsCompleted)
                {
                  _CurrentAiringLoading = LoadNewCacheTask();
                }
            }
        }

        return _CurrentAiringLoading;
    }
    // loads the new cache asynchronously, receives the result on completion
    private async Task<ICollection<IAiring>> LoadNewCacheTask()
    {
       // When fetching the user's channels fails, the load ends with null, which the next cache
       // check treats as stale.
       var Result = await ChannelService.GetUserChannels().ConfigureAwait(false);
       if(Result.IsSuccessful)
           return (await AiringService.GetCurrentAirings(Result.Result).ConfigureAwait(false)).Result;
      return null;
    }

    private async Task<ICollection<IAiring>> GiveValidCache()
    {
        // A local copy keeps every check below on the same task even if another caller replaces
        // the field meanwhile.
        var currentLoading = _CurrentAiringLoading;
        if (currentLoading == null)
            return null;

        // WhenAny waits for the task to end without rethrowing its fault or cancellation, so the
        // status check below can see it.
        await Task.WhenAny(currentLoading).ConfigureAwait(false);
        // A failed load counts as stale, so the caller starts a new one.
        if (currentLoading.Status != TaskStatus.RanToCompletion)
            return null;
        // A single ended entry, or an empty list, makes the whole list stale.
        if (currentLoading.Result?.Where(a => !a.IsAiringNow).Count() > 0 || currentLoading.Result?.Count == 0)
            return null;

        return currentLoading.Result;
    }
      #endregion

   }

}
