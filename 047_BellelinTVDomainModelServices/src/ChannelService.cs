using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Reflection;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Services.ChannelService;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.DomainModelServices
{
  /// <summary>
  /// Builds the domain channel list from the data-level channel service and adds per-user rights,
  /// numbering, current airings, content warnings and the replay window. The overloads without an
  /// account pass null; the account argument is not read anywhere in this class.
  /// </summary>
  public class ChannelService : IChannelService
  {
    internal const string KeyName_LastWatchedChannelId = "LastWatchedChannelId";

    protected readonly ISettingsStorageProvider<string, string> _SettingsStorageProvider;
    protected readonly IReadOnlyUserProvider _UserProvider;
    protected readonly IEPGSettingsProvider _EPGSettingsProvider;
    protected readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
    protected readonly TV.Services.ChannelService.IChannelService _ChannelService;
    protected readonly IAiringService _AiringService;
    protected readonly IConverter<IChannelDataModel, IChannel> _DataToDomainConverter;
    protected readonly IConverter<DataModel.Error, DomainModel.Error> _ErrorConverter;

    public ChannelService(TV.Services.ChannelService.IChannelService channelService,
                          IAiringService airingService,
                          IReadOnlyUserProvider userProvider,
                          IBootConfigurationSettingsService bootConfigurationSettingsService,
                          ISettingsStorageProvider<string, string> settingsStorageProvider,
                          IEPGSettingsProvider epgSettingsProvider,
                          IConverter<IChannelDataModel, IChannel> dataToDomainConverter,
                          IConverter<DataModel.Error, DomainModel.Error> errorConverter)
    {
      _ChannelService = channelService ?? throw new ArgumentNullException("channelService");
      _AiringService = airingService ?? throw new ArgumentNullException("airingService");
      _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
      _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException("bootConfigurationSettingsService");
      _SettingsStorageProvider = settingsStorageProvider ?? throw new ArgumentNullException("settingsStorageProvider");
      _EPGSettingsProvider = epgSettingsProvider ?? throw new ArgumentNullException("epgSettingsProvider");
      _DataToDomainConverter = dataToDomainConverter ?? throw new ArgumentNullException("dataToDomainConverter");
      _ErrorConverter = errorConverter ?? throw new ArgumentNullException("errorConverter");
    }

    public Task<IDomainModelResult<IChannel>> GetChannel(string id)
    {
      return GetChannel(null, id);
    }

    /// <summary>
    /// Looks up one channel by id in the full, unfiltered list. A missing id gives a successful
    /// result holding null, not an error. HTTP responses from the list result are copied through so
    /// callers see the same transport details.
    /// </summary>
    public Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id)
    {
      var tcs = new TaskCompletionSource<IDomainModelResult<IChannel>>();

      var getChannelsTask = GetChannels(account);

      tcs.ContinueTask(getChannelsTask, () =>
      {
        tcs.TrySetResult(getChannelsTask.Result.IsSuccessful
                           ? getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> httpDomainModelResult
                               ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == id),
                                                                     httpDomainModelResult.HttpResponses.ToArray())
                               : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == id))
                           : getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> httpDomainModelResult1
                             ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Error,
                                                                   httpDomainModelResult1.HttpResponses.ToArray())
                             : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Error));
        return;
      });

      return tcs.Task;
    }

    public Task<IDomainModelResult<ICollection<IChannel>>> GetChannels()
    {
      return GetChannels(null);
    }

    /// <summary>
    /// Channel list and current user are fetched in parallel first, because every per-user lookup
    /// needs the user.
    /// </summary>
    public async Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account)
    {
      var getChannelsTask = _ChannelService.GetChannels();
      var currentUserTask = _UserProvider.GetCurrentUser();

      await Task.WhenAll(getChannelsTask,
                         currentUserTask).ConfigureAwait(false);

      // A null response from the data service is not treated as a failure here; it falls through
      // to the null-channels branch below.
      var channels = getChannelsTask.Result?.Channels;

      // Failure is checked before the channel list, so a failed response returns its converted
      // error even if it also carried channels.
      if (getChannelsTask.Result is not null &&
          !getChannelsTask.Result.IsSuccess)
      {
        return getChannelsTask.Result.Create<ICollection<IChannel>>(_ErrorConverter.Convert(getChannelsTask.Result.Error));
      }

      if (channels is null)
      {
        // Create is called on the response itself, which keeps its HTTP details; if the response
        // is null this call throws, failing the task.
        return getChannelsTask.Result.Create<ICollection<IChannel>>((ICollection<IChannel>)null);
      }

      var domainChannels = channels.Where(c => c is not null)
                                   .Select(c => _DataToDomainConverter.Convert(c)).ToList();

      // The user is unwrapped from its decorator; if the current user is not a decorator, null is
      // passed to every per-user lookup below.
      var user = ((currentUserTask.Result as IDecoratorPattern<DataModel.IUser>)?.DecoratedObject);
      var getUsersTVChannelIdsTask = _ChannelService.GetUsersTVChannelIds(user);
      var getUsersTVChannelDisplayNumberingTask = _ChannelService.GetUsersTVChannelDisplayNumbering(user);
      var getUsersCPDTVChannelIdsTask = _ChannelService.GetUsersCPDTVChannelIds(user);
      var getUsersCPDTVReplayChannelIdsTask = _ChannelService.GetUsersCPDTVReplayChannelIds(user);
      var getUsersCPDTVReplayPlusChannelIdsTask = _ChannelService.GetUsersCPDTVReplayPlusChannelIds(user);

      // These lookups need the converted domain channels, so they can only start after the first
      // wait; they then all run in parallel.
      var getCurrentAiringsTask = _AiringService.GetCurrentAirings(domainChannels);
      var getBootConfigurationSettingsTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();
      var getReplayWindowTask = _EPGSettingsProvider.TVReplayWindow();

      await Task.WhenAll(getUsersTVChannelIdsTask,
                         getUsersTVChannelDisplayNumberingTask,
                         getUsersCPDTVChannelIdsTask,
                         getUsersCPDTVReplayChannelIdsTask,
                         getUsersCPDTVReplayPlusChannelIdsTask,
                         getCurrentAiringsTask,
                         getBootConfigurationSettingsTask,
                         getReplayWindowTask).ConfigureAwait(false);

      // Verify and reflect results

      // User channels
      if (getUsersTVChannelIdsTask.Result?.IsSuccess ?? false)
      {
        ChannelReflectionUtility.ReflectUsersTVChannels(domainChannels, getUsersTVChannelIdsTask.Result?.UsersTVChannelIds);
      }

      if (getUsersTVChannelDisplayNumberingTask.Result?.IsSuccess ?? false)
      {
        ChannelReflectionUtility.ReflectUsersTVChannelDisplayNumbering(domainChannels, getUsersTVChannelDisplayNumberingTask.Result?.UsersTVChannelDisplayNumbers);
      }

      if (getUsersCPDTVChannelIdsTask.Result?.IsSuccess ?? false)
      {
        ChannelReflectionUtility.ReflectUsersCPDTVChannels(domainChannels, getUsersCPDTVChannelIdsTask.Result?.UsersCPDTVChannelIds);
      }

      if (getUsersCPDTVReplayChannelIdsTask.Result?.IsSuccess ?? false)
      {
        ChannelReflectionUtility.ReflectUsersCPDTVReplayChannels(domainChannels, getUsersCPDTVReplayChannelIdsTask.Result?.UsersCPDTVReplayChannelIds);
      }

      if (getUsersCPDTVReplayPlusChannelIdsTask.Result?.IsSuccess ?? false)
      {
        ChannelReflectionUtility.ReflectUsersCPDTVReplayPlusChannels(domainChannels, getUsersCPDTVReplayPlusChannelIdsTask.Result?.UsersCPDTVReplayPlusChannelIds);
      }

      //Current Airings

      if (getCurrentAiringsTask.Result.IsSuccessful)
      {
        ChannelReflectionUtility.ReflectCurrentAiring(domainChannels, getCurrentAiringsTask.Result.Result);
      }

      // Baby Channels
      if (getBootConfigurationSettingsTask.Result?.ApplicationBehaviourConfigSettings.ChannelsRequiringBabyContentWarning != null)
      {
        ChannelReflectionUtility.ReflectBabyContentWarningChannels(domainChannels,
                                                                   getBootConfigurationSettingsTask.Result?.ApplicationBehaviourConfigSettings.ChannelsRequiringBabyContentWarning);
      }

      // Replay Window
      if (getReplayWindowTask.Result.HasValue)
      {
        ChannelReflectionUtility.ReflectReplayWindow(domainChannels,
                                                     getReplayWindowTask.Result.Value);
      }

      // The result is built from the first response, so any HTTP details it carries come from the
      // channel list call and not from the enrichment calls.
      return getChannelsTask.Result.Create<ICollection<IChannel>>(domainChannels);
    }

    public Task<IDomainModelResult<IChannel>> GetLastViewedChannel()
    {
      return GetLastViewedChannel(null);
    }

    /// <summary>
    /// Returns the stored last watched channel, searched only among subscribed channels. With no
    /// stored id, it falls back to the first subscribed channel, or null if there are none. A
    /// stored id that is no longer subscribed also gives a successful null result.
    /// </summary>
    public Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account)
    {
      var tcs = new TaskCompletionSource<IDomainModelResult<IChannel>>();

      var getChannelsTask = GetUserChannels();

      tcs.ContinueTask(getChannelsTask, () =>
      {
        if (!getChannelsTask.Result.IsSuccessful)
        {
          tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> failedHttpDomainModelResult
                             ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Error,
                                                                   failedHttpDomainModelResult.HttpResponses.ToArray())
                             : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Error));
          return;
        }

        // A missing key is the usual case on first use, so it is not reported as an error.
        if (!_SettingsStorageProvider.TryGetData(KeyName_LastWatchedChannelId, out string channelId))
        {
          tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> firstHttpDomainModelResult
                             ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(),
                                                                   firstHttpDomainModelResult.HttpResponses.ToArray())
                             : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault()));

          return;
        }

        tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> getDomainModelResult
                           ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == channelId),
                                                                 getDomainModelResult.HttpResponses.ToArray())
                           : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == channelId)));
      });

      return tcs.Task;
    }

    public Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels()
    {
      return GetUserChannels(null);
    }

    /// <summary>
    /// Keeps only channels marked as subscribed. A null subscription flag counts as not subscribed,
    /// so if the subscription lookup failed the list comes back empty instead of reporting an
    /// error.
    /// </summary>
    public Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account)
    {
      var tcs = new TaskCompletionSource<IDomainModelResult<ICollection<IChannel>>>();

      var getChannelsTask = GetChannels(account);

      tcs.ContinueTask(getChannelsTask, () =>
      {
        if (!getChannelsTask.Result.IsSuccessful)
        {
          tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> failedHttpDomainModelResult
                             ? new HttpDomainModelResult<ICollection<IChannel>>(getChannelsTask.Result.Error,
                                                                                failedHttpDomainModelResult.HttpResponses.ToArray())
                             : (IDomainModelResult<ICollection<IChannel>>)new DomainModelResult<ICollection<IChannel>>(getChannelsTask.Result.Error));

          return;
        }

        // A null list is passed on as a successful null result, not turned into an empty array.
        if (getChannelsTask.Result.Result is null)
        {
          tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> nullHttpDomainModelResult
                             ? new HttpDomainModelResult<ICollection<IChannel>>((ICollection<IChannel>)null, nullHttpDomainModelResult.HttpResponses.ToArray())
                             : (IDomainModelResult<ICollection<IChannel>>)new DomainModelResult<ICollection<IChannel>>((ICollection<IChannel>)null));

          return;
        }

        var userChannels = getChannelsTask.Result.Result.Where(c => c.IsUserTVSubscribedChannel.GetValueOrDefault()).ToArray();

        tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> httpDomainModelResult1
                           ? new HttpDomainModelResult<ICollection<IChannel>>(userChannels, httpDomainModelResult1.HttpResponses.ToArray())
                           : (IDomainModelResult<ICollection<IChannel>>)new DomainModelResult<ICollection<IChannel>>(userChannels));
      });

      return tcs.Task;
    }

    /// <summary>
    /// The explicit interface implementation means these methods can be called only through
    /// IChannelService.
    /// </summary>
    Task<IDomainModelResult> IChannelService.SetLastViewedChannel(IChannel channel)
    {
      return ((IChannelService)this).SetLastViewedChannel(null, channel);
    }

    Task<IDomainModelResult> IChannelService.SetLastViewedChannel(IAccount account, IChannel channel)
    {
      // The null check runs before any Task is created, so it throws to the caller right away
      // instead of returning a faulted task.
      if (channel is null)
      {
        throw new ArgumentNullException("channel");
      }

      // Storing is synchronous. A failed store returns an error result with an empty Error instead
      // of throwing.
      return Task.FromResult<IDomainModelResult>(_SettingsStorageProvider.TryStoreData(KeyName_LastWatchedChannelId, channel.Id)
                                                   ? new DomainModelResult()
                                                   : new DomainModelResult(new DomainModel.Error()));
    }
  }
}
