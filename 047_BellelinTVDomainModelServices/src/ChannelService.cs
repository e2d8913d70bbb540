/*
 * Converts the data-level channel list into domain channels and adds per-user information to them.
 * Every public overload ends in GetChannels(account, flags, token). That method awaits the raw
 * list and the current user together, starts the lookups the flags ask for in parallel, and
 * applies each successful result to the converted channels in a fixed order, with replay
 * entitlements last. The single-channel, subscribed-channel and last-viewed views are filtered
 * from that one list. They copy the HTTP responses when the list result is an
 * HttpDomainModelResult, and otherwise build a plain DomainModelResult. One settings key links
 * SetLastViewedChannel, which writes it, and GetLastViewedChannel, which reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.Context;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.Core.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.DeviceManagement;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Reflection;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Services.ChannelService;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.Model.BEP;
using ChannelIdentifier = Bellelin.TV.Model.ChannelIdentifier;
using IUser = Bellelin.TV.DomainModel.IUser;
using IAccount = Bellelin.TV.DomainModel.IAccount;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;
using IConsumptionContext = Bellelin.TVReplay.API.InformationModel.IConsumptionContext;
using IEntitledChannel = Bellelin.TVReplay.API.InformationModel.IEntitledChannel;
using IChannelReplayPolicy = Bellelin.TVReplay.API.InformationModel.IChannelReplayPolicy;
using ReplayClientType = Bellelin.TVReplay.API.InformationModel.ClientType;
using IEntitlementDiscoveryCapability = Bellelin.TVReplay.API.Service.TaskBased.IEntitlementDiscoveryCapability;
using GetEntitledChannels = Bellelin.TVReplay.API.Service.Models.GetEntitledChannels;

namespace Bellelin.TV.DomainModelServices
{
  /// <summary>
  /// Builds the domain channel list from the data-level channel service and adds per-user rights,
  /// numbering, current airings, content warnings and the replay entitlements (TVReplay entitlement
  /// discovery). The overloads without an account pass null; the replay entitlements are then looked
  /// up for the active account. The overloads without a ChannelContextFlag fill in everything
  /// (ChannelContextFlag.IncludeAll).
  /// </summary>
  public class ChannelService : IChannelService
  {
    /// <summary>
    /// Settings key that SetLastViewedChannel writes a channel Id to and GetLastViewedChannel reads
    /// it back from; both must use this same key for the round trip to work.
    /// </summary>
    internal const string KeyName_LastWatchedChannelId = "LastWatchedChannelId";

    /// <summary>
    /// Read side of the settings, used only by GetLastViewedChannel; writes go through
    /// _SettingsStorage instead.
    /// </summary>
    protected readonly Bellelin.Core.Providers.IValueProvider<string, string> _SettingsProvider;
    /// <summary>
    /// Write side of the settings, used by SetLastViewedChannel to store the last viewed channel
    /// Id.
    /// </summary>
    protected readonly IValueStorage<string, string> _SettingsStorage;
    protected readonly IValueProvider<IUser> _UserProvider;
    protected readonly IEntitlementDiscoveryCapability _EntitlementDiscoveryCapability;
    /// <summary>
    /// Supplies the active account when GetEntitledChannels is called without an account.
    /// </summary>
    protected readonly IReadOnlyAccountProvider _AccountProvider;
    /// <summary>
    /// Supplies the unique device id that becomes the client identifier of the replay entitlement
    /// request.
    /// </summary>
    protected readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
    /// <summary>
    /// This client's consumption context; when it is null, GetEntitledChannels makes no request and
    /// gives null.
    /// </summary>
    protected readonly IValueProvider<IConsumptionContext> _ConsumptionContextProvider;
    /// <summary>
    /// Its settings carry the list of channel ids that need a baby content warning.
    /// </summary>
    protected readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
    /// <summary>
    /// Data-level channel service: the source of the raw channel list and of the per-user id lists
    /// and display numbering.
    /// </summary>
    protected readonly TV.Services.ChannelService.IChannelService _ChannelService;
    protected readonly IAiringService _AiringService;
    /// <summary>
    /// Turns each non-null data channel into the domain channel that all later reflection steps
    /// change in place.
    /// </summary>
    protected readonly Bellelin.Core.Conversion.IConverter<IChannelDataModel, IChannel> _DataToDomainConverter;
    /// <summary>
    /// Used only when the raw channel response reports failure, to turn its data-level error into a
    /// domain error.
    /// </summary>
    protected readonly Bellelin.Core.Conversion.IConverter<DataModel.Error, DomainModel.Error> _ErrorConverter;

    /// <summary>
    /// Every dependency is required, and a null argument throws ArgumentNullException naming the
    /// parameter, so no method below needs to check these fields for null.
    /// </summary>
    public ChannelService(TV.Services.ChannelService.IChannelService channelService,
                          IAiringService airingService,
                          IValueProvider<IUser> userProvider,
                          IBootConfigurationSettingsService bootConfigurationSettingsService,
                          Bellelin.Core.Providers.IValueProvider<string, string> settingsProvider,
                          IValueStorage<string, string> settingsStorage,
                          Bellelin.Core.Conversion.IConverter<IChannelDataModel, IChannel> dataToDomainConverter,
                          Bellelin.Core.Conversion.IConverter<DataModel.Error, DomainModel.Error> errorConverter,
                          IEntitlementDiscoveryCapability entitlementDiscoveryCapability,
                          IReadOnlyAccountProvider accountProvider,
                          IValueProvider<ISystemInformation> systemInformationProvider,
                          IValueProvider<IConsumptionContext> consumptionContextProvider)
    {
      _ChannelService = channelService ?? throw new ArgumentNullException("channelService");
      _AiringService = airingService ?? throw new ArgumentNullException("airingService");
      _UserProvider = userProvider ?? throw new ArgumentNullException("userProvider");
      _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException("bootConfigurationSettingsService");
      _SettingsProvider = settingsProvider ?? throw new ArgumentNullException("settingsProvider");
      _SettingsStorage = settingsStorage ?? throw new ArgumentNullException("settingsStorage");
      _DataToDomainConverter = dataToDomainConverter ?? throw new ArgumentNullException("dataToDomainConverter");
      _ErrorConverter = errorConverter ?? throw new ArgumentNullException("errorConverter");
      _EntitlementDiscoveryCapability = entitlementDiscoveryCapability ?? throw new ArgumentNullException("entitlementDiscoveryCapability");
      _AccountProvider = accountProvider ?? throw new ArgumentNullException("accountProvider");
      _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException("systemInformationProvider");
      _ConsumptionContextProvider = consumptionContextProvider ?? throw new ArgumentNullException("consumptionContextProvider");
    }

    /// <summary>
    /// The level of detail of the overloads without a ChannelContextFlag: every property.
    /// </summary>
    protected const ChannelContextFlag DefaultChannelContext = ChannelContextFlag.IncludeAll;

    /// <summary>
    /// Like every short overload here, it only fills in defaults and delegates, so all behaviour
    /// lives in the longest form of each method.
    /// </summary>
    public Task<IDomainModelResult<IChannel>> GetChannel(string id, CancellationToken? cancellationToken = null)
    {
      return GetChannel((IAccount)null, id, DefaultChannelContext, cancellationToken);
    }

    public Task<IDomainModelResult<IChannel>> GetChannel(string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      return GetChannel((IAccount)null, id, includeInformation, cancellationToken);
    }

    public Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, CancellationToken? cancellationToken = null)
    {
      return GetChannel(account, id, DefaultChannelContext, cancellationToken);
    }

    /// <summary>
    /// Fetches the whole list and picks the channel whose Id equals id, so one lookup costs as much
    /// as the full list. An unknown id gives a successful result with a null channel, and a failed
    /// list passes on its error.
    /// </summary>
    public Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      // A TaskCompletionSource lets the continuation set the result after the list task has
      // finished, without making this method async. The continuation reads getChannelsTask.Result,
      // so it must run after that task is done.
      var tcs = new TaskCompletionSource<IDomainModelResult<IChannel>>();

      var getChannelsTask = GetChannels(account, includeInformation, cancellationToken);

      tcs.ContinueTask(getChannelsTask, () =>
      {
        // Four cases: success or failure, each with or without HTTP responses. For example, a
        // successful HTTP list of channels A and B asked for id "B" gives an HttpDomainModelResult
        // that holds B and the same responses.
        tcs.TrySetResult(getChannelsTask.Result.IsSuccessful
                           ? getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> httpDomainModelResult
                               ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == id),
                                                                     httpDomainModelResult.HttpResponses.ToArray())
                               : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == id))
                           : getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> errorHttpDomainModelResult
                             ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Error,
                                                                   errorHttpDomainModelResult.HttpResponses.ToArray())
                             : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Error));
        return;
      });

      return tcs.Task;
    }

    public Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(CancellationToken? cancellationToken = null)
    {
      return GetChannels((IAccount)null, DefaultChannelContext, cancellationToken);
    }

    public Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      return GetChannels((IAccount)null, includeInformation, cancellationToken);
    }

    public Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, CancellationToken? cancellationToken = null)
    {
      return GetChannels(account, DefaultChannelContext, cancellationToken);
    }

    /// <summary>
    /// The channels of the full list whose channel identifier is one of the given ones, in the
    /// order of the list. A failed list gives its error.
    /// </summary>
    public async Task<IDomainModelResult<IEnumerable<IChannel>>> GetChannels(IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      // The method is async, so this exception faults the returned task rather than being thrown
      // to the caller.
      if (channelIdentifiers is null)
      {
        throw new ArgumentNullException("channelIdentifiers");
      }

      // Materialised once, so the Contains check below does not enumerate a lazy input sequence
      // again for each channel.
      var wantedChannelIdentifiers = channelIdentifiers.ToList();
      var getChannelsResult = await GetChannels(account, includeInformation, cancellationToken).ConfigureAwait(false);

      if (!getChannelsResult.IsSuccessful)
      {
        // A failed list passes on its error unchanged, keeping the HTTP responses when there are
        // any.
        return getChannelsResult is HttpDomainModelResult<ICollection<IChannel>> failedHttpDomainModelResult
                 ? new HttpDomainModelResult<IEnumerable<IChannel>>(getChannelsResult.Error, failedHttpDomainModelResult.HttpResponses.ToArray())
                 : (IDomainModelResult<IEnumerable<IChannel>>)new DomainModelResult<IEnumerable<IChannel>>(getChannelsResult.Error);
      }

      // The filter walks the full list, so the output follows list order, not the order of
      // channelIdentifiers. An identifier that matches no channel is dropped, and a duplicate
      // identifier does not duplicate a channel. A null list gives a null result that is still
      // successful.
      var channels = getChannelsResult.Result?.Where(c => wantedChannelIdentifiers.Contains(c.GetChannelIdentifier())).ToList();

      return getChannelsResult is HttpDomainModelResult<ICollection<IChannel>> httpDomainModelResult
               ? new HttpDomainModelResult<IEnumerable<IChannel>>(channels, httpDomainModelResult.HttpResponses.ToArray())
               : (IDomainModelResult<IEnumerable<IChannel>>)new DomainModelResult<IEnumerable<IChannel>>(channels);
    }

    /// <summary>
    /// Channel list and current user are fetched in parallel first, because every per-user lookup
    /// needs the user. Lookups of properties the flag leaves out are not made; their properties
    /// stay unset (null).
    /// </summary>
    public async Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      // The raw list and the current user do not depend on each other, so both are started before
      // either is awaited.
      var getChannelsTask = _ChannelService.GetChannels();
      var currentUserTask = _UserProvider.GetValue(cancellationToken);

      await Task.WhenAll(getChannelsTask,
                         currentUserTask).ConfigureAwait(false);

      // The list is read before the status check; a null response gives null here and is handled
      // below.
      var channels = getChannelsTask.Result?.Channels;

      // A response that reports failure ends the call with its error converted to a domain error,
      // and no per-user lookup is started.
      if (getChannelsTask.Result is not null &&
          !getChannelsTask.Result.IsSuccess)
      {
        return DomainModelResultFactory.Create<ICollection<IChannel>>(getChannelsTask.Result, _ErrorConverter.Convert(getChannelsTask.Result.Error));
      }

      if (channels is null)
      {
        // The result is created from the response itself, which keeps its HTTP details; if the
        // response is null this call throws, failing the task.
        return DomainModelResultFactory.Create<ICollection<IChannel>>(getChannelsTask.Result, (ICollection<IChannel>)null);
      }

      // Null entries are dropped before conversion. This List is the one collection that every
      // reflection step below changes in place, and the one that is returned.
      var domainChannels = channels.Where(c => c is not null)
                                   .Select(c => _DataToDomainConverter.Convert(c)).ToList();

      // The per-user calls of the data-level channel service take the data-level user, so the
      // domain user is converted first.
      var user = currentUserTask.Result.ConvertDecorating<IUser, DataModel.IUser>();
      // Kept in a variable because it controls two id lookups and also the entitlement request,
      // which then asks for the personal device context as well.
      var includeReplayOnCPD = includeInformation.HasFlag(ChannelContextFlag.IncludeReplayOnCPD);
      // Requested whatever the flags are; GetUserChannels and GetLastViewedChannel filter on
      // IsUserTVSubscribedChannel.
      var getUsersTVChannelIdsTask = _ChannelService.GetUsersTVChannelIds(user);
      // A lookup the flags leave out is replaced by a completed task with a null result. The
      // single WhenAll below and the null-conditional success checks then treat every lookup the
      // same way.
      var getUsersTVChannelDisplayNumberingTask = includeInformation.HasFlag(ChannelContextFlag.IncludeDisplayNumbering)
                                                    ? _ChannelService.GetUsersTVChannelDisplayNumbering(user)
                                                    : Task.FromResult<IGetUsersTVChannelDisplayNumbersResult>(null);
      var getUsersCPDTVChannelIdsTask = includeInformation.HasFlag(ChannelContextFlag.IncludeAvailableOnCPD)
                                          ? _ChannelService.GetUsersCPDTVChannelIds(user)
                                          : Task.FromResult<IGetUsersCPDTVChannelIdsResult>(null);
      var getUsersCPDTVReplayChannelIdsTask = includeReplayOnCPD
                                                ? _ChannelService.GetUsersCPDTVReplayChannelIds(user)
                                                : Task.FromResult<IGetUsersCPDTVReplayChannelIdsResult>(null);
      var getUsersCPDTVReplayPlusChannelIdsTask = includeReplayOnCPD
                                                    ? _ChannelService.GetUsersCPDTVReplayPlusChannelIds(user)
                                                    : Task.FromResult<IGetUsersCPDTVReplayPlusChannelIdsResult>(null);

      // Current airings are asked for the converted channels, so this lookup can only start after
      // conversion.
      var getCurrentAiringsTask = includeInformation.HasFlag(ChannelContextFlag.IncludeCurrentAiring)
                                    ? _AiringService.GetCurrentAirings(domainChannels, cancellationToken)
                                    : Task.FromResult<IDomainModelResult<ICollection<IAiring>>>(null);
      // Always fetched, whatever the flags are; it carries the channel list for the baby content
      // warning.
      var getBootConfigurationSettingsTask = _BootConfigurationSettingsService.GetBootConfigurationSettings();
      // Entitlements are needed for replay on this client or on a personal device. For example,
      // flags with only IncludeReplayOnCPD still make the request, asking for both consumption
      // contexts.
      var getReplayWindowTask = includeInformation.HasFlag(ChannelContextFlag.IncludeReplayOnTV) || includeReplayOnCPD
                                  ? GetEntitledChannels(account, includeReplayOnCPD, cancellationToken)
                                  : Task.FromResult<EntitledChannels>(null);

      // All lookups run concurrently, and reflection waits until every one has finished, so the
      // steps below run in a fixed order on the same list.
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
        // A lookup that failed or was skipped leaves its channel properties untouched instead of
        // failing the whole list; the same rule holds for each step below.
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

      if (getCurrentAiringsTask.Result?.IsSuccessful ?? false)
      {
        // Airings come from the domain-level airing service, whose results report success through
        // IsSuccessful rather than IsSuccess.
        ChannelReflectionUtility.ReflectCurrentAiring(domainChannels, getCurrentAiringsTask.Result.Result);
      }

      // Baby Channels
      if (getBootConfigurationSettingsTask.Result?.ApplicationBehaviourConfigSettings.ChannelsRequiringBabyContentWarning != null)
      {
        // A null boot configuration result short-circuits the whole null-conditional chain to
        // null, so this step is then skipped.
        ChannelReflectionUtility.ReflectBabyContentWarningChannels(domainChannels,
                                                                   getBootConfigurationSettingsTask.Result?.ApplicationBehaviourConfigSettings.ChannelsRequiringBabyContentWarning);
      }

      // Replay Window (and the other replay entitlements), set last so that the entitlements win
      // over the CPD replay ids reflected above.
      if (getReplayWindowTask.Result is not null)
      {
        // The fast-forward ids are passed only when their lookup succeeded; otherwise null is
        // passed, and the fast-forward part of each channel becomes null when CPD replay is asked
        // for.
        ReflectReplayEntitlements(domainChannels,
                                  getReplayWindowTask.Result,
                                  includeInformation.HasFlag(ChannelContextFlag.IncludeReplayOnTV),
                                  includeReplayOnCPD,
                                  (getUsersCPDTVReplayPlusChannelIdsTask.Result?.IsSuccess ?? false) ? getUsersCPDTVReplayPlusChannelIdsTask.Result.UsersCPDTVReplayPlusChannelIds : null);
      }

      // The result is built from the original response, so its HTTP details travel with the
      // decorated channels.
      return DomainModelResultFactory.Create<ICollection<IChannel>>(getChannelsTask.Result, domainChannels);
    }

    public Task<IDomainModelResult<IChannel>> GetLastViewedChannel(CancellationToken? cancellationToken = null)
    {
      return GetLastViewedChannel((IAccount)null, DefaultChannelContext, cancellationToken);
    }

    public Task<IDomainModelResult<IChannel>> GetLastViewedChannel(ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      return GetLastViewedChannel((IAccount)null, includeInformation, cancellationToken);
    }

    public Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, CancellationToken? cancellationToken = null)
    {
      return GetLastViewedChannel(account, DefaultChannelContext, cancellationToken);
    }

    /// <summary>
    /// Searches only the user's subscribed channels. For example, with subscribed channels [A, C]
    /// and a stored "B" the result is a successful null, and with nothing stored the result is A,
    /// the first subscribed channel.
    /// </summary>
    public Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      var tcs = new TaskCompletionSource<IDomainModelResult<IChannel>>();

      var getChannelsTask = GetUserChannels(account, includeInformation, cancellationToken);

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

        // The pattern match against string fails for a null value, so nothing stored or a null
        // value both lead to the first-channel fallback.
        if (!(_SettingsProvider.GetValue(KeyName_LastWatchedChannelId) is string channelId))
        {
          tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> firstHttpDomainModelResult
                             ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(),
                                                                   firstHttpDomainModelResult.HttpResponses.ToArray())
                             : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault()));

          return;
        }

        // A stored id is matched by channel Id; an id that is no longer among the subscribed
        // channels gives a successful null result.
        tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> getDomainModelResult
                           ? new HttpDomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == channelId),
                                                                 getDomainModelResult.HttpResponses.ToArray())
                           : (IDomainModelResult<IChannel>)new DomainModelResult<IChannel>(getChannelsTask.Result.Result?.FirstOrDefault(c => c.Id == channelId)));
      });

      return tcs.Task;
    }

    public Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(CancellationToken? cancellationToken = null)
    {
      return GetUserChannels((IAccount)null, DefaultChannelContext, cancellationToken);
    }

    public Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      return GetUserChannels((IAccount)null, includeInformation, cancellationToken);
    }

    public Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, CancellationToken? cancellationToken = null)
    {
      return GetUserChannels(account, DefaultChannelContext, cancellationToken);
    }

    /// <summary>
    /// Keeps the channels whose IsUserTVSubscribedChannel is true. GetValueOrDefault treats null as
    /// false, so a channel whose subscription was never reflected is left out.
    /// </summary>
    public Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = null)
    {
      var tcs = new TaskCompletionSource<IDomainModelResult<ICollection<IChannel>>>();

      var getChannelsTask = GetChannels(account, includeInformation, cancellationToken);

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

        // A successful result without a list stays a successful null result instead of becoming an
        // empty collection.
        if (getChannelsTask.Result.Result is null)
        {
          tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> nullHttpDomainModelResult
                             ? new HttpDomainModelResult<ICollection<IChannel>>((ICollection<IChannel>)null, nullHttpDomainModelResult.HttpResponses.ToArray())
                             : (IDomainModelResult<ICollection<IChannel>>)new DomainModelResult<ICollection<IChannel>>((ICollection<IChannel>)null));

          return;
        }

        // Keeps list order. For example, A (true), B (null) and C (false) give [A].
        var userChannels = getChannelsTask.Result.Result.Where(c => c.IsUserTVSubscribedChannel.GetValueOrDefault()).ToArray();

        tcs.TrySetResult(getChannelsTask.Result is HttpDomainModelResult<ICollection<IChannel>> httpDomainModelResult
                           ? new HttpDomainModelResult<ICollection<IChannel>>(userChannels, httpDomainModelResult.HttpResponses.ToArray())
                           : (IDomainModelResult<ICollection<IChannel>>)new DomainModelResult<ICollection<IChannel>>(userChannels));
      });

      return tcs.Task;
    }

    /// <summary>
    /// Explicit interface implementations can only be called through IChannelService, hence the
    /// cast to reach the overload that takes an account.
    /// </summary>
    Task<IDomainModelResult> IChannelService.SetLastViewedChannel(IChannel channel, CancellationToken? cancellationToken)
    {
      return ((IChannelService)this).SetLastViewedChannel(null, channel, cancellationToken);
    }

    /// <summary>
    /// Only the channel's Id is stored, and GetLastViewedChannel later matches it against the Ids
    /// of the user's channels.
    /// </summary>
    Task<IDomainModelResult> IChannelService.SetLastViewedChannel(IAccount account, IChannel channel, CancellationToken? cancellationToken)
    {
      // This method is not async, so a null channel throws straight to the caller instead of
      // faulting a task.
      if (channel is null)
      {
        throw new ArgumentNullException("channel");
      }

      // Storing is synchronous; the storage reports no failure, so the result is successful.
      _SettingsStorage.SetValue(KeyName_LastWatchedChannelId, channel.Id);
      return Task.FromResult<IDomainModelResult>(new DomainModelResult());
    }

    #region Replay entitlements

    /// <summary>
    /// The channels an account is entitled to replay, with the consumption contexts they were asked
    /// for.
    /// </summary>
    protected class EntitledChannels
    {
      /// <summary>
      /// Keeps the references it is given. CPDConsumptionContext may be the very same object as
      /// ConsumptionContext when this client is itself unmanaged.
      /// </summary>
      public EntitledChannels(IReadOnlyCollection<IEntitledChannel> channels, IConsumptionContext consumptionContext, IConsumptionContext cpdConsumptionContext)
      {
        Channels = channels;
        ConsumptionContext = consumptionContext;
        CPDConsumptionContext = cpdConsumptionContext;
      }

      /// <summary>
      /// When built by GetEntitledChannels this is never null: a success without matches gives an
      /// empty list.
      /// </summary>
      public IReadOnlyCollection<IEntitledChannel> Channels { get; }

      /// <summary>
      /// The context of this client (the TV).
      /// </summary>
      public IConsumptionContext ConsumptionContext { get; }

      /// <summary>
      /// The context of a customer's personal device (unmanaged client) on the same network; null
      /// when not asked for.
      /// </summary>
      public IConsumptionContext CPDConsumptionContext { get; }
    }

    /// <summary>
    /// Asks the TVReplay entitlement discovery which channels the account (the active one when none
    /// is given) may replay, for this client's consumption context and, when asked, for a personal
    /// device's. Gives null when there is no account or the discovery answers with an error, so the
    /// channels keep the replay properties of the channel service.
    /// </summary>
    protected virtual async Task<EntitledChannels> GetEntitledChannels(IAccount account, bool includeCPD, CancellationToken? cancellationToken)
    {
      // Without an account the active one is fetched; account, system information and consumption
      // context are all gathered concurrently.
      var accountTask = account is null ? _AccountProvider.GetActiveAccount() : Task.FromResult(account);
      var systemInformationTask = _SystemInformationProvider.GetValue(cancellationToken);
      var consumptionContextTask = _ConsumptionContextProvider.GetValue(cancellationToken);

      await Task.WhenAll(accountTask, systemInformationTask, consumptionContextTask).ConfigureAwait(false);

      // Without an account id or a consumption context no request is made; the caller then skips
      // replay reflection entirely.
      var accountId = accountTask.Result?.Id;
      var consumptionContext = consumptionContextTask.Result;
      if (accountId is null || consumptionContext is null)
      {
        return null;
      }

      // The account and the client are identified as 087's ToAccountIdentifierConverter and
      // ToClientIdentifierConverter do: the account id as household and account, the unique device
      // id as registered device.
      var houseHoldId = new T_ID(accountId);
      var accountIdentifier = IdentifierFactory.CreateAccountIdentifier(new T_AccountInfo { HouseHoldId = houseHoldId },
                                                                        new T_UserAccountInfo { AccountId = houseHoldId });
      // A missing device id leaves the client identifier null, and the request is still made.
      var uniqueDeviceId = systemInformationTask.Result?.UniqueDeviceId;
      var clientIdentifier = uniqueDeviceId is null
                               ? null
                               : IdentifierFactory.CreateClientIdentifier(new T_RegisteredDevice2 { DeviceId = uniqueDeviceId });

      // A context may be asked for only once, so the personal device context is added only when it
      // differs from this client's.
      var consumptionContexts = new List<IConsumptionContext> { consumptionContext };
      IConsumptionContext cpdConsumptionContext = null;
      if (includeCPD)
      {
        // For a managed client, a new unmanaged context on the same network type is built. For
        // example, a managed context on network N gives contexts [managed/N, unmanaged/N], while
        // an unmanaged client asks once with [unmanaged/N] and uses that one object for both.
        cpdConsumptionContext = consumptionContext.ClientType == ReplayClientType.Unmanaged
                                  ? consumptionContext
                                  : new Bellelin.TVReplay.Implementation.TaskBased.InformationModel.ConsumptionContext(ReplayClientType.Unmanaged, consumptionContext.NetworkType);
        if (!ReferenceEquals(cpdConsumptionContext, consumptionContext))
        {
          consumptionContexts.Add(cpdConsumptionContext);
        }
      }

      // One request covers every context, and the response's policies are later told apart by
      // client and network type.
      var request = new GetEntitledChannels.RequestModel(accountIdentifier, consumptionContexts);
      // The execution context describes this client, with its own client and network type, even
      // when a personal device context is also requested.
      var executionContext = new Bellelin.TVReplay.API.Service.ExecutionContext(clientIdentifier,
                                                                                consumptionContext.ClientType,
                                                                                consumptionContext.NetworkType,
                                                                                null,
                                                                                null);

      var response = await _EntitlementDiscoveryCapability.GetEntitledChannels(request, executionContext, cancellationToken).ConfigureAwait(false);

      // Any response other than the success model gives null. A success with null matches becomes
      // an empty list, so every channel is then treated as not entitled.
      return response is GetEntitledChannels.ISuccessResponseModel successResponse
               ? new EntitledChannels(successResponse.MatchingChannels?.ToList() ?? new List<IEntitledChannel>(), consumptionContext, cpdConsumptionContext)
               : null;
    }

    /// <summary>
    /// Gives each channel its replay context: replay on this client and its window from the policy
    /// of this client's context, replay on a personal device from the personal device context, and
    /// fast forward from the user's CPD replay plus channels. A channel the account is not entitled
    /// to gets no replay; a part not asked for keeps the channel's own value.
    /// </summary>
    protected virtual void ReflectReplayEntitlements(ICollection<IChannel> channels, EntitledChannels entitledChannels, bool includeReplayOnTV, bool includeReplayOnCPD, ICollection<string> usersCPDTVReplayPlusChannelIds)
    {
      // Walks the channels in place and replaces the whole replay context of each channel that can
      // be matched.
      if (channels is null)
      {
        return;
      }

      foreach (var channel in channels)
      {
        // A channel whose conversion to the concrete Channel model gives null cannot take a replay
        // context and is left as it is.
        var model = channel.ConvertDecorating<IChannel, Channel>();
        if (model is null)
        {
          continue;
        }

        ChannelIdentifier channelIdentifier;
        try
        {
          channelIdentifier = channel.GetChannelIdentifier();
        }
        catch (NotSupportedException)
        {
          // A channel that is not from the BTA or CDN has no identifier to match an entitlement.
          continue;
        }

        // Entitlements are matched through the identifiers' equality, and the first matching
        // entitlement wins.
        var entitledChannel = entitledChannels.Channels.FirstOrDefault(c => c.Id == channelIdentifier);
        // Both policies are chosen for every channel even when only one part is asked for; a
        // channel without an entitlement gets null for both.
        var policy = SelectReplayPolicy(entitledChannel, entitledChannels.ConsumptionContext);
        // The new ReplayInfo replaces the channel's whole replay context. For example, with only
        // replay on TV asked for and a matching policy with window W: enabled is true, window is
        // W, CPD replay keeps its current value, and fast forward is null.
        var cpdPolicy = SelectReplayPolicy(entitledChannel, entitledChannels.CPDConsumptionContext);

        ((IContextualizable<Channel.ReplayInfo>)model).Context =
          new Channel.ReplayInfo(includeReplayOnTV ? policy != null : channel.IsReplayEnabled,
                                 includeReplayOnTV ? policy?.MediaContentAvailabilityRelativeToCurrentTime : channel.ReplayWindow,
                                 includeReplayOnCPD ? cpdPolicy != null : channel.IsUserCPDReplaySubscribedChannel,
                                 includeReplayOnCPD ? usersCPDTVReplayPlusChannelIds?.Contains(channel.Id) : null);
      }
    }

    /// <summary>
    /// The first policy whose client type and network type both match the context, or null.
    /// </summary>
    private static IChannelReplayPolicy SelectReplayPolicy(IEntitledChannel entitledChannel, IConsumptionContext consumptionContext)
    {
      // A null entitled channel (not entitled) or a null context (personal device not asked for)
      // gives no policy.
      if (entitledChannel?.ReplayPolicies is null || consumptionContext is null)
      {
        return null;
      }

      // Only ReplayPolicies.Values is searched, so the order of those values decides which of
      // several matching policies is taken.
      return entitledChannel.ReplayPolicies.Values.FirstOrDefault(p =>
        p.MediaConsumptionConditions.ClientType == consumptionContext.ClientType &&
        p.MediaConsumptionConditions.NetworkType == consumptionContext.NetworkType);
    }

    #endregion Replay entitlements
  }
}
