/*
 * Answers replay entitlement questions for an account: which channels it may replay, which
 * broadcasts on requested channels can still be replayed, the entitlement of a single broadcast,
 * and the fast-forward flag. Each public method follows the same path. It derives the executing
 * application area from the constructor that was used, builds a BTA request context and checks the
 * account against it. It then fetches account info, plus channels and global data where needed,
 * from BTA concurrently and turns the results into model objects through ReplaySemantics.
 * Broadcast queries add EPG schedule data and the current time.
 */
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Semantics;
using Bellelin.Core.Container;
using Bellelin.Core.Extensions;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.Tuples;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TVCDN.Bridge.TaskBased;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.Implementation.BEP.Integration;
using Bellelin.TVReplay.Implementation.ContextMappers;
using Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA;
using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.CDNEPG;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EntitledChannelsResponseModel = Bellelin.TVReplay.API.Service.Models.GetEntitledChannels.IResponseModel;
using EntitledBroadcastsResponseModel = Bellelin.TVReplay.API.Service.Models.GetEntitledBroadcasts.IResponseModel;
using BroadcastEntitlementsResponseModel = Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements.IResponseModel;
using EntitlementsResponseModel = Bellelin.TVReplay.API.Service.Models.GetEntitlements.IResponseModel;
using EntitledChannelsErrorResponse = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitledChannels.ErrorResponse;
using EntitledChannelsSuccessResponse = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitledChannels.SuccessResponse;
using EntitledBroadcastsErrorResponse = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitledBroadcasts.ErrorResponse;
using EntitledBroadcastsSuccessResponse = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitledBroadcasts.SuccessResponse;
using BroadcastEntitlementsErrorResponse = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetBroadcastEntitlements.ErrorResponse;
using BroadcastEntitlementsSuccessResponse = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetBroadcastEntitlements.SuccessResponse;
using EntitlementsErrorResponse = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitlements.ErrorResponse;
using EntitlementsSuccessResponse = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetEntitlements.SuccessResponse;

namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities
{
    using BTA.Bridge.Services.TaskBased;

    using Core.Range;

    using TVReplay.Implementation.TaskBased.InformationModel;

    /// <summary>
    /// All fields are readonly and set once in the constructors. Each public method works only on
    /// its arguments and on what it fetches, so calls on one instance share no per-request state.
    /// </summary>
    internal class EntitlementDiscoveryCapability
    {
        /// <summary>
        /// Source of the full channel list, of a single channel and of global data, each reached
        /// through BTAFacade.
        /// </summary>
        private readonly IGlobalDataService _GlobalDataService;

        /// <summary>
        /// Used for the account-info call that each public method makes before anything else is
        /// evaluated.
        /// </summary>
        private readonly IAccountInfoService _AccountInfoService;

        /// <summary>
        /// Only GetEntitledBroadcasts uses this, to fetch program and schedule data for the
        /// account's site.
        /// </summary>
        private readonly IEPGService _EPGService;

        /// <summary>
        /// Supplies the single current-time value that the broadcast replay start windows are
        /// computed from.
        /// </summary>
        private readonly ITimeService _TimeService;

        /// <summary>
        /// Set only by the first public constructor. Its being non-null is what makes
        /// GetExecutingApplicationArea report STB.
        /// </summary>
        private readonly IValueProvider<string> _MacAddressProvider;

        /// <summary>
        /// Set only by the second public constructor, which leaves _MacAddressProvider null so the
        /// area becomes CPD. Exactly one of these two providers is non-null on any instance.
        /// </summary>
        private readonly IValueProvider<Tuple<string, string>> _AccountIdAndDeviceIdProvider;

        /// <summary>
        /// Read on each GetEntitledBroadcasts call and passed unchanged to the EPG service.
        /// </summary>
        private readonly IValueProvider<uint> _MaxNumberOfSimultaneousEPGCallsProvider;

        /// <summary>
        /// Also read per GetEntitledBroadcasts call and handed unchanged to the EPG service
        /// together with the value above.
        /// </summary>
        private readonly IValueProvider<uint> _MaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider;

        // Constructed by the end-users

        public EntitlementDiscoveryCapability(
            IGlobalDataService globalDataService,
            IAccountInfoService accountInfoService,
            IEPGService epgService,
            ITimeService timeService,
            IValueProvider<string> macAddressProvider,
            IValueProvider<uint> maxNumberOfSimultaneousEPGCallsProvider,
            IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
            : this(
                  globalDataService,
                  accountInfoService,
                  epgService,
                  timeService,
                  maxNumberOfSimultaneousEPGCallsProvider,
                  maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // The chained private constructor runs first, so the shared arguments are validated
            // before this provider. Supplying it puts the instance on the STB path.
            this._MacAddressProvider = macAddressProvider ??
                throw new ArgumentNullException($"{nameof(macAddressProvider)}");
        }

        public EntitlementDiscoveryCapability(
            IGlobalDataService globalDataService,
            IAccountInfoService accountInfoService,
            IEPGService epgService,
            ITimeService timeService,
            IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
            IValueProvider<uint> maxNumberOfSimultaneousEPGCallsProvider,
            IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
            : this(
                  globalDataService,
                  accountInfoService,
                  epgService,
                  timeService,
                  maxNumberOfSimultaneousEPGCallsProvider,
                  maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // Supplying this provider instead of a MAC provider leaves _MacAddressProvider null
            // and puts the instance on the CPD path.
            this._AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider ??
                throw new ArgumentNullException($"{nameof(accountIdAndDeviceIdProvider)}");
        }

        // Private Constructor

        private EntitlementDiscoveryCapability(
            IGlobalDataService globalDataService,
            IAccountInfoService accountInfoService,
            IEPGService epgService,
            ITimeService timeService,
            IValueProvider<uint> maxNumberOfSimultaneousEPGCallsProvider,
            IValueProvider<uint> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // Each shared dependency is null-checked here, before either public constructor body
            // runs.
            this._GlobalDataService = globalDataService ??
                throw new ArgumentNullException($"{nameof(globalDataService)}");
            
            this._AccountInfoService = accountInfoService ??
                throw new ArgumentNullException($"{nameof(accountInfoService)}");

            this._EPGService = epgService ??
                throw new ArgumentNullException($"{nameof(epgService)}");

            this._TimeService = timeService ??
                throw new ArgumentNullException($"{nameof(timeService)}");

            this._MaxNumberOfSimultaneousEPGCallsProvider = maxNumberOfSimultaneousEPGCallsProvider ??
                throw new ArgumentNullException($"{nameof(maxNumberOfSimultaneousEPGCallsProvider)}");

            this._MaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider = maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider ??
                throw new ArgumentNullException($"{nameof(maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)}");
        }

        // Public API

        // GetEntitledChannels

        public async Task<EntitledChannelsResponseModel> GetEntitledChannels(
            BEPAccountIdentifier accountId,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Checked before the try block, so this ArgumentNullException reaches the caller
            // unwrapped.
            if (accountId == null)
            {
                throw new ArgumentNullException($"{nameof(accountId)}");
            }

            // Only the four exception types caught below are translated. Anything else propagates
            // unchanged, including the InvalidOperationException from ValidateAccount.
            try
            {
                // The area the service itself runs in, STB or CPD. It is distinct from the
                // consumption area computed a few lines below and is only used to build the BTA
                // request context.
                var mediaConsumingApplicationArea = this.GetExecutingApplicationArea();
                
                var btaApplicationContext = await this.GetApplicationAreaBTARequestContext(mediaConsumingApplicationArea).ConfigureAwait(false);

                // For a CPD context, this rejects a request for another account before any BTA
                // call is started. STB contexts are not checked.
                ValidateAccount(accountId, btaApplicationContext);

                // Maps the client and network type the media will be consumed with to an
                // ApplicationArea. This consumption area, not the executing one, drives every
                // ReplaySemantics decision that follows.
                var usedApplicationAreaUponMediaConsumption = SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(Tuple.Create(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption));

                // The three BTA calls are started together so they overlap. Only the account info
                // is awaited first, because it decides whether the rest is needed.
                var fetchBTAAccountInfoTask = BTAFacade.GetAccountInfo(this._AccountInfoService, btaApplicationContext, cancellationToken);

                // Channels and their subscriptions come back together in this one response.
                var fetchBTAChannelsTask = BTAFacade.GetChannels(true, this._GlobalDataService, btaApplicationContext, cancellationToken);

                var fetchBTAGlobalDataTask = BTAFacade.GetGlobalData(this._GlobalDataService, btaApplicationContext, cancellationToken);

                await fetchBTAAccountInfoTask.ConfigureAwait(false);

                // Read through Result only after the await above, so this does not block.
                var getAccountInfoBTAResponse = fetchBTAAccountInfoTask.Result.Response;

                if (getAccountInfoBTAResponse.IsError)
                {
                    // BTA errors become API errors and are returned as an error response rather
                    // than thrown.
                    return new EntitledChannelsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getAccountInfoBTAResponse.Error));
                }

                // An account that ReplaySemantics does not consider entitled to replay is reported
                // as AccountClosedError.
                if (!ReplaySemantics.IsEntitledToReplay(getAccountInfoBTAResponse.BTAResponse.AccountInfo))
                {
                    return new EntitledChannelsErrorResponse(API.InformationModel.Error.AccountClosedError);
                }

                // If either task faults, awaiting WhenAll rethrows its exception into the catch
                // blocks below.
                await Task.WhenAll(fetchBTAChannelsTask, fetchBTAGlobalDataTask).ConfigureAwait(false);

                var getChannelsBTAResponse = fetchBTAChannelsTask.Result.Response;

                var getGlobalDataBTAResponse = fetchBTAGlobalDataTask.Result.Response;

                // Channel errors are checked first, so when both calls fail, the channel error is
                // the one reported.
                if (getChannelsBTAResponse.IsError)
                {
                    return new EntitledChannelsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getChannelsBTAResponse.Error));
                }

                if (getGlobalDataBTAResponse.IsError)
                {
                    return new EntitledChannelsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getGlobalDataBTAResponse.Error));
                }

                // An account with no channel that passes both window checks gets a success
                // response with an empty list, not an error.
                var entitledChannels =
                    this
                        .BuildEntitledChannelsSet_NonMaterialized(
                            usedApplicationAreaUponMediaConsumption,
                            accountId,
                            usedClientTypeUponMediaConsumption,
                            usedNetworkTypeUponMediaConsumption,
                            getChannelsBTAResponse.BTAResponse.Channels,
                            getChannelsBTAResponse.BTAResponse.ChannelSubscriptions,
                            getGlobalDataBTAResponse.BTAResponse)
                        .ToList();
                // ToList is required
                // to avoid divergent results
                // when entity enumeration is triggered

                return new EntitledChannelsSuccessResponse(
                    entitledChannels);
            }
            catch (MissingProviderForGivenAreaException e)
            {
                // Rethrown with the consumption client and network type attached, carrying over
                // the original exception's ParamName.
                throw new MissingProviderForGivenConsumptionContextException(
                    usedClientTypeUponMediaConsumption,
                    usedNetworkTypeUponMediaConsumption,
                    e.ParamName);
            }
            catch (BTAException e)
            {
                // Each service-layer failure is wrapped in ReplayException, keeping its message
                // and the original as the inner exception.
                throw new ReplayException(e.Message, e);
            }
            catch (ReplayMicroServiceException e)
            {
                throw new ReplayException(e.Message, e);
            }
            catch (CDNEPGException e)
            {
                throw new ReplayException(e.Message, e);
            }
        }

        /// <summary>
        /// Returns a deferred LINQ query. Nothing is computed until it is enumerated, and every
        /// enumeration recomputes the replay windows and creates new model objects. The starting
        /// set is whatever ReplaySemantics.GetEntitledChannels keeps for the consumption area and
        /// subscriptions.
        /// </summary>
        private IEnumerable<IEntitledChannel>
                BuildEntitledChannelsSet_NonMaterialized(
                    ApplicationArea applicationArea,
                    AccountIdentifier accountId,
                    ClientType clientType,
                    NetworkType networkType,
                    T_Channels btaChannels,
                    T_ChannelSubscriptions_v410 btaChannelSubscriptions,
                    BTAResponseGetGlobalData btaGetGlobalData)
        {
            IEnumerable<T_Channel> entitledChannelSet =
                ReplaySemantics
                    .GetEntitledChannels(
                        applicationArea,
                        btaChannels,
                        btaChannelSubscriptions);

            // One context instance is shared as the policy key for every channel produced by this
            // query.
            var ctx = new ConsumptionContext(clientType, networkType);

            // Each anonymous-type stage carries the channel forward with one more derived value,
            // so identifier mapping and window lookups run once per channel per enumeration. A
            // channel is kept only if both its offered and its entitled window have a value. For
            // example, a channel with an offered window but a null entitled window is dropped.
            // Offered and entitled policies are built from the same channel id and context, each
            // with its own window.
            var entitledChannelsWithReplayWindows =
                entitledChannelSet
                    .Select(ch => new { ch, cId = ch.MapToChannelIdentifier() })
                    .Select(a => new { a.ch, a.cId, sId = a.ch.MapToStationIdentifier() })
                    .Select(a => new { a.ch, a.cId, a.sId, offeredReplayWindow = ReplaySemantics.GetOfferedReplayWindow(applicationArea, a.ch, btaGetGlobalData, btaChannelSubscriptions, false) })
                    .Select(a => new { a.ch, a.cId, a.sId, a.offeredReplayWindow, entitledReplayWindow = ReplaySemantics.GetEntitledReplayWindow(applicationArea, a.ch, btaGetGlobalData, btaChannelSubscriptions, false) })
                    .Where(a => a.offeredReplayWindow.HasValue && a.entitledReplayWindow.HasValue)
                    .Select(
                        a => this.CreateEntitledChannel(
                            this.CreateOfferedChannel(
                                a.cId,
                                a.sId,
                                this.CreateOfferedChannelPolicies(a.cId,ctx, a.offeredReplayWindow.Value)),
                            accountId,
                            this.CreateEntitledChannelPolicies(a.cId, ctx, a.entitledReplayWindow.Value)));

            // The caller decides when, and how often, the sequence is enumerated.
            return
                entitledChannelsWithReplayWindows;
        }

        /// <summary>
        /// Builds a one-entry map from the given context to a policy carrying the offered window.
        /// </summary>
        private IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> CreateOfferedChannelPolicies(
            ChannelIdentifier channelId,
            IConsumptionContext consumptionContext,
            TimeSpan replayWindow)
        {
            return
                new Dictionary<IConsumptionContext, IChannelReplayPolicy>
                {
                    { consumptionContext, this.CreateChannelReplayPolicy(channelId, consumptionContext, replayWindow) }
                };
        }

        /// <summary>
        /// Same shape as CreateOfferedChannelPolicies. It receives the entitled window, so the two
        /// maps differ only in their TimeSpan.
        /// </summary>
        private IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> CreateEntitledChannelPolicies(
            ChannelIdentifier channelId,
            IConsumptionContext consumptionContext,
            TimeSpan replayWindow)
        {
            return
                new Dictionary<IConsumptionContext, IChannelReplayPolicy>
                {
                    { consumptionContext, this.CreateChannelReplayPolicy(channelId, consumptionContext, replayWindow) }
                };
        }

        /// <summary>
        /// Shared by both policy maps; offered and entitled policies are the same type and differ
        /// only in the window passed.
        /// </summary>
        private IChannelReplayPolicy CreateChannelReplayPolicy(
            ChannelIdentifier channelId,
            IConsumptionContext consumptionContext,
            TimeSpan replayTimeWindow)
        {
            return new ChannelReplayPolicy(
                    channelId,
                    consumptionContext,
                    replayTimeWindow);
        }

        /// <summary>
        /// The offered channel becomes the inner part of an EntitledChannel, so each result exposes
        /// both the offered and the entitled policies.
        /// </summary>
        private IOfferedChannel CreateOfferedChannel(
            ChannelIdentifier channelId,
            StationIdentifier stationId,
            IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> offeredChannelReplayPolicies)
        {
            return new OfferedChannel(
                   channelId,
                   stationId,
                   offeredChannelReplayPolicies);
        }

        /// <summary>
        /// Pairs the offered channel with the requesting account and the entitled policies.
        /// </summary>
        private IEntitledChannel CreateEntitledChannel(
            IOfferedChannel offeredChannel,
            AccountIdentifier accountIdentifier,
            IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> entitledChannelReplayPolicies)
        {
            return
                new EntitledChannel(
                    offeredChannel,
                    accountIdentifier,
                    entitledChannelReplayPolicies);
        }

        // GetEntitledBroadcasts

        public async Task<EntitledBroadcastsResponseModel> GetEntitledBroadcasts(
            BEPAccountIdentifier accountId,
            IEnumerable<ChannelIdentifier> channels,
            IRange<DateTime> timeWindow,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // All three reference arguments are checked outside the try, so these exceptions are
            // not wrapped.
            if (accountId == null)
            {
                throw new ArgumentNullException($"{nameof(accountId)}");
            }

            if (channels == null)
            {
                throw new ArgumentNullException($"{nameof(channels)}");
            }

            if (timeWindow == null)
            {
                throw new ArgumentNullException($"{nameof(timeWindow)}");
            }

            try
            {
                // Same setup sequence as GetEntitledChannels: executing area, request context,
                // then the account check for CPD.
                var mediaConsumingApplicationArea = this.GetExecutingApplicationArea();
                var btaApplicationContext = await this.GetApplicationAreaBTARequestContext(mediaConsumingApplicationArea).ConfigureAwait(false);
                ValidateAccount(accountId, btaApplicationContext);
                var usedApplicationAreaUponMediaConsumption = SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(Tuple.Create(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption));
                // Four calls start here at once: account info, channels, global data and the
                // current time.
                var fetchBTAAccountInfoTask = BTAFacade.GetAccountInfo(this._AccountInfoService, btaApplicationContext, cancellationToken);
                var fetchBTAChannelsTask = BTAFacade.GetChannels(true, this._GlobalDataService, btaApplicationContext, cancellationToken);
                var fetchBTAGlobalDataTask = BTAFacade.GetGlobalData(this._GlobalDataService, btaApplicationContext, cancellationToken);
                // The time is fetched once per request, so every broadcast window computed below
                // uses the same instant.
                var fetchCurrentTimeTask = _TimeService.GetCurrentTime(cancellationToken);
                await fetchBTAAccountInfoTask.ConfigureAwait(false);
                var getAccountInfoBTAResponse = fetchBTAAccountInfoTask.Result.Response;
                if (getAccountInfoBTAResponse.IsError)
                {
                    return new EntitledBroadcastsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getAccountInfoBTAResponse.Error));
                }
                var getAccountInfoResult = getAccountInfoBTAResponse.BTAResponse.AccountInfo;
                // A non-entitled account returns here before the channel, global-data and time
                // results are examined.
                if (!ReplaySemantics.IsEntitledToReplay(getAccountInfoResult))
                {
                    return new EntitledBroadcastsErrorResponse(API.InformationModel.Error.AccountClosedError);
                }
                await Task.WhenAll(fetchBTAChannelsTask, fetchBTAGlobalDataTask).ConfigureAwait(false);
                var getChannelsBTAResponse = fetchBTAChannelsTask.Result.Response;
                var getGlobalDataBTAResponse = fetchBTAGlobalDataTask.Result.Response;
                // As in GetEntitledChannels, a channel error takes precedence over a global-data
                // error.
                if (getChannelsBTAResponse.IsError)
                {
                    return new EntitledBroadcastsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getChannelsBTAResponse.Error));
                }
                if (getGlobalDataBTAResponse.IsError)
                {
                    return new EntitledBroadcastsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getGlobalDataBTAResponse.Error));
                }
                // These two configuration reads start only after the BTA checks pass. They overlap
                // with building the channel set and are awaited just before the EPG call.
                var fetchMaxNumberOfSimultaneousEPGCalls = this._MaxNumberOfSimultaneousEPGCallsProvider.GetValue(cancellationToken);
                var fetchMaxCountOfChannelRequestsBeforeAllChannelsAreFetched = this._MaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider.GetValue(cancellationToken);

                // Keeps the raw BTA channels, subscriptions and global data together as Item1,
                // Item2 and Item3 for the window lookup below.
                Tuple<T_Channels, T_ChannelSubscriptions_v410, BTAResponseGetGlobalData> getChannelsBTAResponseOrigin = new Tuple<T_Channels, T_ChannelSubscriptions_v410, BTAResponseGetGlobalData>(getChannelsBTAResponse.BTAResponse.Channels, getChannelsBTAResponse.BTAResponse.ChannelSubscriptions, getGlobalDataBTAResponse.BTAResponse);
                
                // Lazy until ToDictionary. It keeps only entitled channels whose Id equals one of
                // the requested identifiers and projects each to that Id. Requested channels that
                // are unknown or not entitled are dropped without an error, and an empty request
                // leaves the set empty.
                var entitledChannelSet =
                    this
                        .BuildEntitledChannelsSet_NonMaterialized(
                            usedApplicationAreaUponMediaConsumption,
                            accountId,
                            usedClientTypeUponMediaConsumption,
                            usedNetworkTypeUponMediaConsumption,
                            getChannelsBTAResponse.BTAResponse.Channels,
                            getChannelsBTAResponse.BTAResponse.ChannelSubscriptions,
                            getGlobalDataBTAResponse.BTAResponse)
                        .Where(ec => channels.Any(c => c.Equals(ec.Id)))
                        .Select(cc => cc.Id);
                
                // Enumerates the query once. For each kept identifier, the entitled window is
                // computed again from the raw BTA channel whose ExternalId equals the identifier's
                // GetId. If none matches, FirstOrDefault passes null. Values may be null, and
                // CreateEntitledBroadcastSet later skips those. ToDictionary throws if the same
                // identifier appears twice.
                var requestedChannelsWithReplayWindow =
                    entitledChannelSet
                        .ToDictionary(c => c, c => ReplaySemantics.GetEntitledReplayWindow(
                            usedApplicationAreaUponMediaConsumption, 
                            getChannelsBTAResponseOrigin.Item1.FirstOrDefault(cc => c.GetId() == cc.ExternalId),
                            getChannelsBTAResponseOrigin.Item3,
                            getChannelsBTAResponseOrigin.Item2, false));

                // The site from the account info is the first argument of the EPG request.
                var siteId = getAccountInfoResult.GetSite();
                
                // Both configuration values must be ready before the EPG call, which reads them
                // through Result.
                await Task.WhenAll(fetchMaxNumberOfSimultaneousEPGCalls, fetchMaxCountOfChannelRequestsBeforeAllChannelsAreFetched).ConfigureAwait(false);

                // One EPG call covers every kept channel over the whole requested time window. It
                // returns programs and schedules together for all those channels, and they are
                // split per channel afterwards.
                var programScheduleData =
                    await
                        this._EPGService.GetScheduleProgramData(
                            siteId,
                            requestedChannelsWithReplayWindow.Keys.Select(k => k.GetId()).ToList(),
                            timeWindow,
                            fetchMaxNumberOfSimultaneousEPGCalls.Result,
                            fetchMaxCountOfChannelRequestsBeforeAllChannelsAreFetched.Result,
                            cancellationToken).ConfigureAwait(false);

                // One context serves as the policy key for every broadcast of every channel.
                var ctx = new ConsumptionContext(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption);
                
                // Awaited last, so the time call overlaps all of the work above.
                var currentTime = await fetchCurrentTimeTask.ConfigureAwait(false);

                // The result maps each channel that has a non-null window to its list of entitled
                // broadcasts.
                return
                    new EntitledBroadcastsSuccessResponse(
                        CreateEntitledBroadcastSet(
                            requestedChannelsWithReplayWindow,
                            accountId,
                            programScheduleData,
                            ctx,
                            usedApplicationAreaUponMediaConsumption,
                            currentTime));
            }
            catch (MissingProviderForGivenAreaException e)
            {
                throw new MissingProviderForGivenConsumptionContextException(
                    usedClientTypeUponMediaConsumption,
                    usedNetworkTypeUponMediaConsumption,
                    e.ParamName);
            }
            catch (BTAException e)
            {
                // Wrapped like in the other public methods, keeping the message and the inner
                // exception.
                throw new ReplayException(e.Message, e);
            }
            catch (ReplayMicroServiceException e)
            {
                throw new ReplayException(e.Message, e);
            }
            catch (CDNEPGException e)
            {
                throw new ReplayException(e.Message, e);
            }
        }

        /// <summary>
        /// Visits each requested channel once. A channel whose window is null is left out of the
        /// result entirely, while a channel with a window but no matching schedules maps to an
        /// empty list.
        /// </summary>
        private IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>> CreateEntitledBroadcastSet(
            IDictionary<ChannelIdentifier, TimeSpan?> requestedChannelsWithReplayWindow,
            AccountIdentifier accountId,
            Tuple<IEnumerable<ProgramDetailv2>, IEnumerable<ScheduleDetailv2>> programScheduleData,
            IConsumptionContext consumptionContext,
            ApplicationArea cdnApplicationArea,
            DateTime currentTime)
        {
            var entitledBroadcastSetPerChannel =
                new Dictionary<ChannelIdentifier, IEnumerable<IEntitledBroadcast>>();

            foreach (ChannelIdentifier channelId in requestedChannelsWithReplayWindow.Keys)
            {
                TimeSpan? mediaContentAvailabilityOfRequestedChannel =
                    requestedChannelsWithReplayWindow[channelId];

                if (mediaContentAvailabilityOfRequestedChannel != null)
                {
                    entitledBroadcastSetPerChannel.Add(
                        channelId,
                        this.CreateEntitledBroadcastSet(
                            channelId,
                            accountId,
                            programScheduleData,
                            consumptionContext,
                            cdnApplicationArea,
                            currentTime,
                            mediaContentAvailabilityOfRequestedChannel.Value));
                }
            }

            return
                entitledBroadcastSetPerChannel;
        }

        /// <summary>
        /// Builds the broadcasts of one channel from the shared EPG data. Each schedule of the
        /// channel is paired with its program and mapped to a broadcast identifier. It is kept only
        /// when ReplaySemantics yields a replay start window from the current time, the channel's
        /// availability span and the configured window.
        /// </summary>
        private IEnumerable<IEntitledBroadcast> CreateEntitledBroadcastSet(
            ChannelIdentifier channelId,
            AccountIdentifier accountId,
            Tuple<IEnumerable<ProgramDetailv2>, IEnumerable<ScheduleDetailv2>> programScheduleData,
            IConsumptionContext consumptionContext,
            ApplicationArea cdnApplicationArea,
            DateTime currentTime,
            TimeSpan channelMediaContentAvailabilityRelativeToCurrentTime)
        {
            var programData = programScheduleData.Item1;
            var channelExternalId = channelId.GetId();

            // Schedules are matched by the channel's external id string and materialized, so the
            // loop walks a fixed list. This scan over all schedules repeats for every channel.
            var scheduleData =
                programScheduleData
                    .Item2
                    .Where(s => s.ChannelExternalId == channelExternalId)
                    .ToList();

            // The cast requires channelId to be a BEPChannelIdentifier; any other identifier type
            // throws InvalidCastException here.
            StationIdentifier stationId =
                IdentifierFactory
                    .CreateStationIdentifier((BEPChannelIdentifier)channelId);

            // Filled in schedule order, so broadcasts appear in the order the EPG returned their
            // schedules.
            var entitledBroadcastSet = new List<IEntitledBroadcast>();

            foreach (var schedule in scheduleData)
            {
                // Linear search per schedule. When no program matches, program is null and is
                // passed as is to the mapping and to the ReplaySemantics calls below.
                var program =
                    programData
                        .FirstOrDefault(p => p.AreReferringToSameProgram(schedule));

                // Built for every schedule, including ones dropped below for lacking a replay
                // start window.
                var broadcastIdentifier =
                    FromBEPContextMapping
                        .Map(schedule, program);

                // Depends only on the consumption area and the program, not on the schedule or the
                // time.
                bool isSubjectToBlacklisting =
                    ReplaySemantics.IsSubjectToBlacklisting(
                        cdnApplicationArea,
                        program);

                // The configured window depends on the consumption area, schedule and program. The
                // next call combines it with the channel span and current time.
                var configuredReplayStartWindowOfBroadcast =
                    ReplaySemantics.GetConfiguredReplayStartWindowOfBroadcast(
                        cdnApplicationArea,
                        schedule,
                        program);

                // A null result drops this schedule from the set.
                var broadcastReplayStartWindow =
                    ReplaySemantics.GetReplayStartWindowOfBroadcast(
                        currentTime,
                        channelMediaContentAvailabilityRelativeToCurrentTime,
                        configuredReplayStartWindowOfBroadcast,
                        schedule);

                if (broadcastReplayStartWindow != null)
                {
                    // Single-entry policy map keyed by the request's consumption context, matching
                    // the shape of the channel policies.
                    var policies =
                        new Dictionary<IConsumptionContext, IBroadcastReplayPolicy>
                        {
                            {
                                consumptionContext,
                                this.CreateBroadcastPolicy(
                                    broadcastIdentifier,
                                    consumptionContext,
                                    isSubjectToBlacklisting,
                                    broadcastReplayStartWindow)
                            }
                        };

                    entitledBroadcastSet.Add(
                        CreateEntitledBroadcast(
                            broadcastIdentifier,
                            accountId,
                            stationId,
                            policies));
                }
            }

            return
                entitledBroadcastSet;
        }

        /// <summary>
        /// Shared by the per-channel broadcast set and by GetBroadcastEntitlements.
        /// </summary>
        private IBroadcastReplayPolicy CreateBroadcastPolicy(
            BroadcastIdentifier broadcastId,
            IConsumptionContext mediaConsumptionConditions,          
            bool isSubjectToBlacklisting,
            IRange<DateTime> startReplaySessionWindow)
        {
            return new BroadcastReplayPolicy(
                    broadcastId,
                    mediaConsumptionConditions,   
                    isSubjectToBlacklisting,
                    startReplaySessionWindow);
        }

        /// <summary>
        /// The EntitledBroadcast constructor takes broadcast, station, then account, which differs
        /// from this method's parameter order.
        /// </summary>
        private IEntitledBroadcast CreateEntitledBroadcast(
            BroadcastIdentifier broadcastId,
            AccountIdentifier accountId,
            StationIdentifier stationId,
            IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies)
        {
            return
                new EntitledBroadcast(
                    broadcastId,
                    stationId,
                    accountId,
                    policies);
        }

        // GetBroadcastEntitlements

        public async Task<BroadcastEntitlementsResponseModel> GetBroadcastEntitlements(
            BroadcastIdentifier broadcastId,
            BEPAccountIdentifier accountId,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Argument checks and identifier unpacking all happen before the try block. Their
            // exceptions therefore reach the caller unwrapped, and a malformed identifier causes
            // no remote call.
            if (accountId == null)
            {
                throw new ArgumentNullException($"{nameof(accountId)}");
            }

            if (broadcastId == null)
            {
                throw new ArgumentNullException($"{nameof(broadcastId)}");
            }

            // Only a BEPBroadcastIdentifier carries the EPG data needed here; any other identifier
            // type is rejected below.
            var broadcastIdentifierCastedAsBEPBroadcastIdentifier =
                broadcastId as BEPBroadcastIdentifier;

            if (broadcastIdentifierCastedAsBEPBroadcastIdentifier == null)
            {
                throw new ArgumentException(
                    "BroadcastId is not in a valid format.");
            }

            // Exactly one branch below fills these locals. Containment records which branch ran
            // and is checked again later to pick the matching ReplaySemantics methods.
            string channelExternalId = null;

            ProgramDetailv2 programDetailv2 = null;

            ScheduleDetailv2 scheduleDetailv2 = null;

            Airing airing = null;

            // Schedule-based identifiers contain a program and a schedule, and the channel comes
            // from the schedule.
            if (broadcastIdentifierCastedAsBEPBroadcastIdentifier.Containment == BEPBroadcastIdentifier.ContainmentMode.BroadcastScheduleData)
            {
                // The cast relies on Containment. An identifier in this mode that does not
                // implement the container interface for this tuple type throws
                // InvalidCastException.
                var containedItem = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)broadcastIdentifierCastedAsBEPBroadcastIdentifier).ContainedItem;

                programDetailv2 = containedItem.Item1;

                var secondElementOfContainedTupleItem = containedItem.Item2;

                // The schedule is required, whereas a null program is tolerated here and handled
                // after both branches.
                if (secondElementOfContainedTupleItem == null)
                {
                    throw new ArgumentException("ScheduleDetailv2 is missing from the identifier.", nameof(broadcastId));
                }

                scheduleDetailv2 = secondElementOfContainedTupleItem;

                channelExternalId = scheduleDetailv2.ChannelExternalId;
            }
            else
            if (broadcastIdentifierCastedAsBEPBroadcastIdentifier.Containment == BEPBroadcastIdentifier.ContainmentMode.ReplayTvData)
            {
                // Airing-based identifiers contain a program and an Airing, and the channel comes
                // from the airing's ChannelExtId.
                var containedItem = ((IContainer<Tuple<ProgramDetailv2, Airing>>)broadcastIdentifierCastedAsBEPBroadcastIdentifier).ContainedItem;

                programDetailv2 = containedItem.Item1;

                var secondElementOfContainedTupleItem = containedItem.Item2;
               
                if (secondElementOfContainedTupleItem == null)
                {
                    throw new ArgumentException("Airing is missing from the identifier.", nameof(broadcastId));
                }

                airing = secondElementOfContainedTupleItem;

                channelExternalId = airing.ChannelExtId;
            }
            else
            {
                // Any other containment mode carries neither a schedule nor an airing.
                throw new ArgumentException($"{nameof(broadcastId)} is missing the BEP data.");
            }

            // A missing program yields BroadcastNotFoundError as a response, not an exception,
            // before any BTA call is made.
            if (programDetailv2 == null)
            {
                return new BroadcastEntitlementsErrorResponse(API.InformationModel.Error.BroadcastNotFoundError);
            }

            try
            {

                var mediaConsumingApplicationArea = this.GetExecutingApplicationArea();

                var btaApplicationContext = await this.GetApplicationAreaBTARequestContext(mediaConsumingApplicationArea).ConfigureAwait(false);

                ValidateAccount(accountId, btaApplicationContext);

                var usedApplicationAreaUponMediaConsumption = SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(Tuple.Create(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption));

                // Only the broadcast's own channel is requested, not the full channel list,
                // alongside account info, global data and time.
                var fetchBTAAccountInfoTask = BTAFacade.GetAccountInfo(this._AccountInfoService, btaApplicationContext, cancellationToken);

                var getBTAChannelTask = BTAFacade.GetChannel(channelExternalId, this._GlobalDataService, btaApplicationContext, cancellationToken);

                var fetchBTAGlobalDataTask = BTAFacade.GetGlobalData(this._GlobalDataService, btaApplicationContext, cancellationToken);

                var fetchCurrentTimeTask = this._TimeService.GetCurrentTime(cancellationToken);

                await fetchBTAAccountInfoTask.ConfigureAwait(false);

                var getAccountInfoBTAResponse = fetchBTAAccountInfoTask.Result.Response;

                if (getAccountInfoBTAResponse.IsError)
                {
                    return new BroadcastEntitlementsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getAccountInfoBTAResponse.Error));
                }

                var getAccountInfoResult = getAccountInfoBTAResponse.BTAResponse.AccountInfo;

                if (!ReplaySemantics.IsEntitledToReplay(getAccountInfoResult))
                {
                    return new BroadcastEntitlementsErrorResponse(API.InformationModel.Error.AccountClosedError);
                }

                // A null channel result is reported as ChannelIdUnknownError. Otherwise Item1 is
                // the BTA channel and Item2 its subscription data, as their use below shows.
                var getChannelBTAResponseOrigin = await getBTAChannelTask.ConfigureAwait(false);

                if (getChannelBTAResponseOrigin == null)
                {
                    return new BroadcastEntitlementsErrorResponse(API.InformationModel.Error.ChannelIdUnknownError);
                }

                // Unlike the channel result, global data carries an error flag, which is checked
                // here.
                var getGlobalDataBTAResponse = await fetchBTAGlobalDataTask.ConfigureAwait(false);

                if (getGlobalDataBTAResponse.Response.IsError)
                {
                    return new BroadcastEntitlementsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getGlobalDataBTAResponse.Response.Error));
                }

                var getGlobalDataBTAResponseOrigin = getGlobalDataBTAResponse.Response.BTAResponse;

                // Same argument order as the list-based window lookups: area, channel, global
                // data, then subscriptions.
                var requestedChannelsWithReplayWindow = ReplaySemantics.GetEntitledReplayWindow(usedApplicationAreaUponMediaConsumption, getChannelBTAResponseOrigin.Item1, getGlobalDataBTAResponseOrigin, getChannelBTAResponseOrigin.Item2, false);

                // A channel without an entitled window is reported as BroadcastNotFoundError, not
                // as a separate entitlement error.
                if (!requestedChannelsWithReplayWindow.HasValue)
                {
                    return new BroadcastEntitlementsErrorResponse(API.InformationModel.Error.BroadcastNotFoundError);
                }


                // Holds the entitled window from above. No offered window is computed on this
                // path.
                var offeredReplayWindowForEntitledChannel = requestedChannelsWithReplayWindow;

                var ctx = new ConsumptionContext(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption);

                // Awaited only here, so the time call ran concurrently with the BTA calls.
                var currentTime = await fetchCurrentTimeTask.ConfigureAwait(false);

                // By now Containment can only be one of the two handled modes, so the second
                // branch always means an Airing. Each mode has its own pair of ReplaySemantics
                // methods.
                var configuredReplayStartWindow = broadcastIdentifierCastedAsBEPBroadcastIdentifier.Containment == BEPBroadcastIdentifier.ContainmentMode.BroadcastScheduleData
                    ? ReplaySemantics.GetConfiguredReplayStartWindowOfBroadcast(usedApplicationAreaUponMediaConsumption, scheduleDetailv2, programDetailv2)
                    : ReplaySemantics.GetConfiguredReplayStartWindowOfAiring(usedApplicationAreaUponMediaConsumption, airing, programDetailv2);

                var broadcastReplayWindow = broadcastIdentifierCastedAsBEPBroadcastIdentifier.Containment == BEPBroadcastIdentifier.ContainmentMode.BroadcastScheduleData
                    ? ReplaySemantics.GetReplayStartWindowOfBroadcast(currentTime,
                                       offeredReplayWindowForEntitledChannel.Value,
                                       configuredReplayStartWindow,
                                       scheduleDetailv2)
                    : ReplaySemantics.GetReplayStartWindowOfAiring(currentTime, offeredReplayWindowForEntitledChannel.Value, configuredReplayStartWindow, airing);

                // A null replay start window is also reported as BroadcastNotFoundError.
                if (broadcastReplayWindow == null)
                {
                    return new BroadcastEntitlementsErrorResponse(API.InformationModel.Error.BroadcastNotFoundError);
                }

                var isSubjectToBlacklisting = ReplaySemantics.IsSubjectToBlacklisting(usedApplicationAreaUponMediaConsumption, programDetailv2);

                // The caller's broadcastId is reused as is for both the policy and the result, not
                // rebuilt from the unpacked data.
                var broadcastPolicy = CreateBroadcastPolicy(
                                          broadcastId,
                                          ctx,
                                          isSubjectToBlacklisting,
                                          broadcastReplayWindow);

                // Here the station identifier comes from the BTA channel object, whereas the list
                // path derives it from the channel identifier.
                return
                    new BroadcastEntitlementsSuccessResponse(
                        this.CreateEntitledBroadcast(
                            broadcastId,
                            accountId,
                            IdentifierFactory.CreateStationIdentifier(getChannelBTAResponseOrigin.Item1),
                            new Dictionary<IConsumptionContext, IBroadcastReplayPolicy>
                            {
                                { ctx, broadcastPolicy }
                            }));
            }
            catch (MissingProviderForGivenAreaException e)
            {
                throw new MissingProviderForGivenConsumptionContextException(
                    usedClientTypeUponMediaConsumption,
                    usedNetworkTypeUponMediaConsumption,
                    e.ParamName);
            }
            catch (BTAException e)
            {
                throw new ReplayException(e.Message, e);
            }
            catch (ReplayMicroServiceException e)
            {
                throw new ReplayException(e.Message, e);
            }
            catch (CDNEPGException e)
            {
                throw new ReplayException(e.Message, e);
            }
        }

        // GetEntitlements

        public async Task<EntitlementsResponseModel> GetEntitlements(
            BEPAccountIdentifier accountId,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // The only argument checked here; the client and network types are not validated.
            if (accountId == null)
            {
                throw new ArgumentNullException($"{nameof(accountId)}");
            }

            try
            {
                var mediaConsumingApplicationArea = this.GetExecutingApplicationArea();
                
                var btaApplicationContext = await this.GetApplicationAreaBTARequestContext(mediaConsumingApplicationArea).ConfigureAwait(false);

                ValidateAccount(accountId, btaApplicationContext);

                // Only account info is needed, so it is awaited directly without starting other
                // calls.
                var getAccountInfoBTAResponse = (await BTAFacade.GetAccountInfo(this._AccountInfoService, btaApplicationContext, cancellationToken).ConfigureAwait(false)).Response;
                
                if (getAccountInfoBTAResponse.IsError)
                {
                    return new EntitlementsErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(getAccountInfoBTAResponse.Error));
                }

                var getAccountInfoResult = getAccountInfoBTAResponse.BTAResponse.AccountInfo;

                if (!ReplaySemantics.IsEntitledToReplay(getAccountInfoResult))
                {
                    return new EntitlementsErrorResponse(API.InformationModel.Error.AccountClosedError);
                }

                // The fast-forward flag is the only entitlement derived. The result map has a
                // single entry keyed by the requested account.
                var entitledToFastForward =
                    ReplaySemantics.IsEntitledToFastForward(getAccountInfoResult);

                return
                    new EntitlementsSuccessResponse(
                        new Dictionary<AccountIdentifier, IAccountEntitlements>
                        {
                            { accountId, new AccountEntitlements(accountId, entitledToFastForward) }
                        });
            }
            catch (MissingProviderForGivenAreaException e)
            {
                // In this method the client and network types do not affect the result; they are
                // used only when translating this exception.
                throw new MissingProviderForGivenConsumptionContextException(
                    usedClientTypeUponMediaConsumption,
                    usedNetworkTypeUponMediaConsumption,
                    e.ParamName);
            }
            catch (BTAException e)
            {
                throw new ReplayException(e.Message, e);
            }
            catch (ReplayMicroServiceException e)
            {
                throw new ReplayException(e.Message, e);
            }
            catch (CDNEPGException e)
            {
                throw new ReplayException(e.Message, e);
            }
        }

        // Utilities

        private ApplicationArea GetExecutingApplicationArea()
        {
            // The choice rests solely on which public constructor built the instance.
            return this._MacAddressProvider != null ?
                ApplicationArea.STB :
                ApplicationArea.CPD;
        }

        private Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaBTARequestContext(
            ApplicationArea applicationArea)
        {
            // Both providers are passed, and exactly one is null. The area argument is what tells
            // the utility which one applies.
            return
                Utility
                    .GetApplicationAreaSpecificRequestContext(
                        applicationArea,
                        this._MacAddressProvider,
                        this._AccountIdAndDeviceIdProvider);
        }

        /// <summary>
        /// Ensures a CPD request can only address the account of the active context, and does
        /// nothing for STB or any other context type. It compares the context's AccountId with
        /// GetAccountId from the request. For example, a context for one account and a request for
        /// another throws InvalidOperationException naming both ids.
        /// </summary>
        private static void ValidateAccount(
            BEPAccountIdentifier accountId,
            IApplicationAreaSpecificRequestContext btaApplicationContext)
        {
            var btaApplicationContext_CPD = btaApplicationContext as CPDAreaSpecificRequestContext;
            if (btaApplicationContext_CPD != null)
            {
                var btaCPDAccountId = btaApplicationContext_CPD.AccountId;
                var accountIdOfRequest = accountId.GetAccountId();

                // The exception is raised inside the public methods' try blocks, but no catch
                // there handles InvalidOperationException, so it reaches the caller unchanged.
                if (btaCPDAccountId != accountIdOfRequest)
                {
                    throw new InvalidOperationException(
                        $"Requests for another account ({accountIdOfRequest}) than the currently active account ({btaCPDAccountId}) is not permitted.");
                }
            }
        }
    }
}
