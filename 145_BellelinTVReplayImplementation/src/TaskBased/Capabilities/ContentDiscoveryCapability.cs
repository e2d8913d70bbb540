/*
 * Answers three replay discovery queries for an account: which channels offer replay, which
 * broadcasts on chosen channels can be replayed within a time window, and the replay offer for one
 * broadcast. Each public query builds an application-area request context from whichever identity
 * provider the instance was built with and checks the requested account against it where that
 * context pins one. It then starts BTA lookups (account info, channels, global data) and the
 * current-time lookup concurrently, awaiting them in a fixed order so that service errors come
 * back as typed error responses. Broadcast discovery also fetches EPG program and schedule data
 * and joins it with the offered channels. Protected virtual factory methods build policies,
 * channels and broadcasts, and all three queries rethrow service exceptions as ReplayException or
 * MissingProviderForGivenConsumptionContextException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.Range;
using Bellelin.Core.Specifications.W3C.XmlSchema;
using Bellelin.Core.Identification;
using Bellelin.Core.Container;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Semantics;
using Bellelin.BTA.Factory;
using Bellelin.TVCDN.Bridge.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TVReplay.API;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern;
using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA;
using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.CDNEPG;
using Bellelin.TVReplay.Implementation.BEP.Integration;
using Bellelin.TVReplay.Implementation.ContextMappers;
using Bellelin.TVReplay.Implementation.TaskBased.Capabilities;

using ChannelsResponseModels = Bellelin.TVReplay.API.Service.Models.GetOfferedChannels;
using BroadcastsResponseModels = Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts;
using BroadcastOfferResponseModels = Bellelin.TVReplay.API.Service.Models.GetBroadcastOffer;
using ChannelsResponses = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetOfferedChannels;
using BroadcastsResponses = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetOfferedBroadcasts;
using BroadcastOfferResponses = Bellelin.TVReplay.Implementation.TaskBased.Capabilities.GetBroadcastOffer;
using Error = Bellelin.TVReplay.API.InformationModel.Error;
using ProgramSemantics = Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.CDNEPG.ProgramSemantics;


namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities
{
    /// <summary>
    /// All fields are readonly and set only in the constructors; the instance keeps no per-request
    /// state between calls.
    /// </summary>
    class ContentDiscoveryCapability
    {
        /// <summary>
        /// Shared service dependencies, checked for null by the private constructor that both
        /// public constructors chain to.
        /// </summary>
        private readonly IGlobalDataService _GlobalDataService;
        private readonly IAccountInfoService _AccountInfoService;
        private readonly IEPGService _EPGService;
        private readonly ITimeService _TimeService;
        /// <summary>
        /// Only one of these two identity providers is set per instance, depending on the public
        /// constructor used; the other stays null, and GetExecutingApplicationArea uses whether
        /// _MacAddressProvider is null to pick the application area.
        /// </summary>
        private readonly IValueProvider<string> _MacAddressProvider;
        private readonly IValueProvider<Tuple<string, string>> _AccountIdAndDeviceIdProvider;
        /// <summary>
        /// Limits handed to EPGFacade.GetScheduleProgramData; they are read again on each
        /// GetOfferedBroadcasts call rather than cached, so a changed provider value takes effect
        /// on the next request.
        /// </summary>
        private readonly IValueProvider<UInt32> _MaxNumberOfSimultaneousEPGCallsProvider;
        private readonly IValueProvider<UInt32> _MaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider;



        /// <summary>
        /// Binds the instance to a MAC address provider; because _MacAddressProvider is then
        /// non-null, every query runs in ApplicationArea.CPDDesktopArea and
        /// _AccountIdAndDeviceIdProvider stays null.
        /// </summary>
        public ContentDiscoveryCapability(
            IGlobalDataService globalDataService,
            IAccountInfoService accountInfoService,
            IEPGService epgService,
            ITimeService timeService,
            IValueProvider<string> macAddressProvider,
            IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
            IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
            : this(globalDataService,
                   accountInfoService,
                   epgService,
                   timeService,
                   maxNumberOfSimultaneousEPGCallsProvider,
                   maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // Runs after the chained constructor, so a null shared dependency is reported before a
            // null MAC address provider.
            if (macAddressProvider == null)
                throw new ArgumentNullException("macAddressProvider");

            _MacAddressProvider = macAddressProvider;
        }

        /// <summary>
        /// Binds the instance to an account and device id provider; _MacAddressProvider stays null,
        /// so every query runs in ApplicationArea.CPDMyMediaArea.
        /// </summary>
        public ContentDiscoveryCapability(
            IGlobalDataService globalDataService,
            IAccountInfoService accountInfoService,
            IEPGService epgService,
            ITimeService timeService,
            IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
            IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
            IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
            : this(globalDataService,
                   accountInfoService,
                   epgService,
                   timeService,
                   maxNumberOfSimultaneousEPGCallsProvider,
                   maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            if (accountIdAndDeviceIdProvider == null)
                throw new ArgumentNullException("accountIdAndDeviceIdProvider");

            _AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider;
        }

        /// <summary>
        /// Private, so every instance comes through one of the two public constructors and
        /// therefore carries exactly one identity provider.
        /// </summary>
        private ContentDiscoveryCapability(
            IGlobalDataService globalDataService,
            IAccountInfoService accountInfoService,
            IEPGService epgService,
            ITimeService timeService,
            IValueProvider<UInt32> maxNumberOfSimultaneousEPGCallsProvider,
            IValueProvider<UInt32> maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider)
        {
            // Checks run in parameter order, so when several arguments are null the first one
            // listed is named in the exception.
            if (globalDataService == null)
                throw new ArgumentNullException("globalDataService");

            if (accountInfoService == null)
                throw new ArgumentNullException("accountInfoService");

            if (epgService == null)
                throw new ArgumentNullException("epgService");

            if (timeService == null)
                throw new ArgumentNullException("timeService");

            if (maxNumberOfSimultaneousEPGCallsProvider == null)
                throw new ArgumentNullException("maxNumberOfSimultaneousEPGCallsProvider");

            if (maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider == null)
                throw new ArgumentNullException("maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider");

            _GlobalDataService = globalDataService;
            _AccountInfoService = accountInfoService;
            _EPGService = epgService;
            _TimeService = timeService;
            _MaxNumberOfSimultaneousEPGCallsProvider = maxNumberOfSimultaneousEPGCallsProvider;
            _MaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider = maxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider;
        }



        /// <summary>
        /// Lists the channels the account may replay for the given client and network type, each
        /// with one replay policy for that consumption context. Account, channel and global data
        /// failures and a missing replay entitlement come back as an ErrorResponse, while argument
        /// and account-mismatch problems surface as exceptions.
        /// </summary>
        public async virtual Task<ChannelsResponseModels.IResponseModel> GetOfferedChannels(
            BEPAccountIdentifier accountId,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = null)
        {
            // Thrown before the try block, so it reaches the caller as ArgumentNullException
            // rather than wrapped in ReplayException.
            if (accountId == null)
                throw new ArgumentNullException("accountId");

            try
            {
                // The request context depends only on how this instance was constructed, not on
                // the client or network type passed in; those select the separate media-consuming
                // area used by the replay rules below.
                IApplicationAreaSpecificRequestContext btaApplicationContext = await GetApplicationAreaBTARequestContext(GetExecutingApplicationArea()).ConfigureAwait(false);

                // Throws InvalidOperationException on an account mismatch; that type is not among
                // the catch clauses below, so it propagates unwrapped.
                ValidateAccount(accountId, btaApplicationContext);

                // Maps the client and network type pair to the area whose replay configuration the
                // channel and window rules use.
                ApplicationArea mediaConsumingApplicationArea = FactoryPattern.SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(
                    Tuple.Create(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption));

                // The three BTA calls start together and run concurrently; account info is awaited
                // first so that an error or missing entitlement can return before the other two
                // results are inspected.
                var getAccountInfoTask = BTAFacade.GetAccountInfo(_AccountInfoService, btaApplicationContext, cancellationToken);

                var getChannelsTask = BTAFacade.GetChannels(true, _GlobalDataService, btaApplicationContext, cancellationToken);
                var getGlobalDataTask = BTAFacade.GetGlobalData(_GlobalDataService, btaApplicationContext, cancellationToken);

                await getAccountInfoTask.ConfigureAwait(false);

                // Reading Result does not block here because the task has already completed
                // through the await above.
                var accountInfoResponse = getAccountInfoTask.Result.Response;

                if (accountInfoResponse.IsError)
                {
                    return new ChannelsResponses.ErrorResponse(
                        FactoryPattern.SingletonFactory.BTAErrorToErrorConverter.Convert(
                            accountInfoResponse.Error));
                }

                // Entitlement is checked only after an account error has been ruled out, because
                // BTAResponse is read only on the success path.
                if (!ReplaySemantics.IsEntitledToReplay(
                        accountInfoResponse.BTAResponse.AccountInfo))
                {
                    // Returning here does not wait for the channel and global data tasks; their
                    // outcomes are not used.
                    return new ChannelsResponses.ErrorResponse(Error.ConsumerNotAuthorized);
                }

                // WhenAll rethrows if either task faulted, so an exception from either lookup
                // reaches the catch clauses below.
                await Task.WhenAll(getChannelsTask, getGlobalDataTask).ConfigureAwait(false);

                var getGlobalDataResponse = getGlobalDataTask.Result.Response;
                var getChannelsResponse = getChannelsTask.Result.Response;

                // When both lookups report errors, the channel error is the one returned because
                // it is checked first.
                if (getChannelsResponse.IsError)
                {
                    return new ChannelsResponses.ErrorResponse(
                        FactoryPattern.SingletonFactory.BTAErrorToErrorConverter.Convert(
                            getChannelsResponse.Error));
                }

                if (getGlobalDataResponse.IsError)
                {
                    return new ChannelsResponses.ErrorResponse(
                        FactoryPattern.SingletonFactory.BTAErrorToErrorConverter.Convert(
                            getGlobalDataResponse.Error));
                }

                // The channels response carries both the channel list and the subscriptions, which
                // together decide which channels are offered.
                var output = getChannelsResponse.BTAResponse;
                var getGlobalDataBTAResponse = getGlobalDataResponse.BTAResponse;

                // Send the result as the model in which the capability works.
                return new ChannelsResponses.SuccessResponse(
                    BuildOfferedChannelsSet_NonMaterialized(
                        mediaConsumingApplicationArea,
                        usedClientTypeUponMediaConsumption,
                        usedNetworkTypeUponMediaConsumption,
                        output.Channels,
                        output.ChannelSubscriptions,
                        getGlobalDataBTAResponse).ToList());
            }
            catch (MissingProviderForGivenAreaException be)
            {
                // Rethrows with the caller's client and network type so the failure names the
                // consumption context; only ParamName is carried over, the caught exception is not
                // attached as InnerException.
                throw new MissingProviderForGivenConsumptionContextException(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption, be.ParamName);
            }
            catch (BTAException be)
            {
                // Service-specific failures are wrapped with their message and kept as
                // InnerException, so callers handle one exception type for them.
                throw new ReplayException(be.Message, be);
            }
            catch (ReplayMicroServiceException rmse)
            {
                throw new ReplayException(rmse.Message, rmse);
            }
            catch (CDNEPGException epgException)
            {
                throw new ReplayException(epgException.Message, epgException);
            }
        }


        /// <summary>
        /// Lazily yields one offered channel per BTA channel that ReplaySemantics offers in the
        /// area and that has a non-null offered replay window. Nothing runs until the result is
        /// enumerated, and each enumeration repeats the mapping and window computation, so the
        /// callers here materialize it once with ToList or ToDictionary.
        /// </summary>
        protected virtual IEnumerable<IOfferedChannel> BuildOfferedChannelsSet_NonMaterialized(
            ApplicationArea applicationArea,
            ClientType clientType,
            NetworkType networkType,
            T_Channels btaChannels,
            T_ChannelSubscriptions_v410 btaChannelSubscriptions,
            BTAResponseGetGlobalData btaGetGlobalData)
        {

            // First filter: channels offered in this area given the subscriptions; the replay
            // window test further down removes more.
            var iteratableBTAChannels = ReplaySemantics.GetOfferedChannels(applicationArea, btaChannels, btaChannelSubscriptions);
            // One consumption context is created per call and shared by all yielded channels, so
            // every policy dictionary is keyed by the same instance.
            var currentMediaConsumptionConditions = new ConsumptionContext(clientType, networkType);


            // The nested anonymous objects carry the BTA channel, its ChannelIdentifier and its
            // StationIdentifier along the pipeline, hence the a.em.em.id access path; the window
            // is computed with false as the last argument, as in the other two queries.
            return iteratableBTAChannels
                    .Select(ch => new { ch = ch, id = ch.MapToChannelIdentifier() })
                    .Select(a => new { em = a, sId = a.ch.MapToStationIdentifier() })
                    .Select(a => new { em = a, offeredReplayWindow = ReplaySemantics.GetOfferedReplayWindow(applicationArea, a.em.ch, btaGetGlobalData, btaChannelSubscriptions, false) })
                    .Where(a => a.offeredReplayWindow != null)
                    .Select(a => CreateOfferedChannel(
                        a.em.em.id,
                        a.em.sId,
                        CreateOfferedChannelPolicies(a.em.em.id,
                                                     currentMediaConsumptionConditions,
                                                     a.offeredReplayWindow.Value)));
        }



        /// <summary>
        /// Returns a dictionary with exactly one entry, keyed by the consumption context of the
        /// current request.
        /// </summary>
        protected virtual IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> CreateOfferedChannelPolicies(
            ChannelIdentifier channelId,
            IConsumptionContext consumptionContext,
            TimeSpan replayWindow)
        {
            return new Dictionary<IConsumptionContext, IChannelReplayPolicy>()
            {
                { consumptionContext, CreateChannelReplayPolicy(channelId, consumptionContext, replayWindow) }
            };
        }

        /// <summary>
        /// Virtual factory hook so a subclass can return its own IChannelReplayPolicy for the same
        /// channel, context and window.
        /// </summary>
        protected virtual IChannelReplayPolicy CreateChannelReplayPolicy(
            ChannelIdentifier channelId,
            IConsumptionContext consumptionContext,
            TimeSpan replayTimeWindow)
        {
            return new ChannelReplayPolicy(channelId, consumptionContext, replayTimeWindow);
        }

        /// <summary>
        /// Virtual factory hook for the offered channel model; the policy dictionary is passed
        /// through as given.
        /// </summary>
        protected virtual IOfferedChannel CreateOfferedChannel(ChannelIdentifier channelId, StationIdentifier stationId, IReadOnlyDictionary<IConsumptionContext, IChannelReplayPolicy> offeredChannelReplayPolicies)
        {
            return new OfferedChannel(channelId, stationId, offeredChannelReplayPolicies);
        }


        /// <summary>
        /// Returns, for each channel that is both requested and offered, the broadcasts whose
        /// replay start window is non-null at the current time, using EPG data fetched for the
        /// given time window. Requested channels that are not offered are left out of the result
        /// rather than reported as errors.
        /// </summary>
        public async virtual Task<BroadcastsResponseModels.IResponseModel> GetOfferedBroadcasts(
            BEPAccountIdentifier accountId,
            IEnumerable<ChannelIdentifier> channels,
            IRange<DateTime> timeWindow,
            ClientType usedClientTypeUponMediaConsumption,
            NetworkType usedNetworkTypeUponMediaConsumption,
            CancellationToken? cancellationToken = default(CancellationToken?))
        {

            // These checks precede the try block, so they surface as unwrapped
            // ArgumentNullException; an empty channels sequence is accepted here.
            if (accountId == null)
                throw new ArgumentNullException("accountId");

            if (channels == null)
                throw new ArgumentNullException("channels");

            if (timeWindow == null)
                throw new ArgumentNullException("timeWindow");


            try
            {
                IApplicationAreaSpecificRequestContext btaApplicationContext = await GetApplicationAreaBTARequestContext(GetExecutingApplicationArea()).ConfigureAwait(false);

                ValidateAccount(accountId, btaApplicationContext);

                ApplicationArea mediaConsumingApplicationArea = FactoryPattern.SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(
                    Tuple.Create(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption));



                //
                // discovery the channels for retrieving the EPG
                //



                var getAccountInfoTask = BTAFacade.GetAccountInfo(_AccountInfoService, btaApplicationContext, cancellationToken);
                // Started right after the account info call so that all BTA lookups overlap.
                var getChannelsTask = BTAFacade.GetChannels(true, _GlobalDataService, btaApplicationContext, cancellationToken);
                var getGlobalDataTask = BTAFacade.GetGlobalData(_GlobalDataService, btaApplicationContext, cancellationToken);
                // retrievePreviousDayTask holds the current time from the time service; it is
                // awaited only after the EPG data arrives, so this lookup overlaps every other
                // call.
                var retrievePreviousDayTask = _TimeService.GetCurrentTime(cancellationToken);

                await getAccountInfoTask.ConfigureAwait(false);

                var accountInfoResponse = getAccountInfoTask.Result.Response;

                if (accountInfoResponse.IsError)
                {
                    return new BroadcastsResponses.ErrorResponse(
                        FactoryPattern.SingletonFactory.BTAErrorToErrorConverter.Convert(
                            accountInfoResponse.Error));
                }

                // Only the error state of the account info is inspected here; the account info
                // itself is used to derive the site configuration for the EPG call.
                var accountInfo = accountInfoResponse.BTAResponse.AccountInfo;

                await Task.WhenAll(getChannelsTask, getGlobalDataTask).ConfigureAwait(false);

                var getGlobalDataResponse = getGlobalDataTask.Result.Response;
                var getChannelsResponse = getChannelsTask.Result.Response;

                // As in GetOfferedChannels, a channel error is reported before a global data
                // error.
                if (getChannelsResponse.IsError)
                {
                    return new BroadcastsResponses.ErrorResponse(
                        FactoryPattern.SingletonFactory.BTAErrorToErrorConverter.Convert(
                            getChannelsResponse.Error));
                }

                if (getGlobalDataResponse.IsError)
                {
                    return new BroadcastsResponses.ErrorResponse(
                        FactoryPattern.SingletonFactory.BTAErrorToErrorConverter.Convert(
                            getGlobalDataResponse.Error));
                }


                // Both limit values are requested now and awaited just before the EPG call, so
                // their lookup overlaps the channel filtering.
                var maxNumberOfSimultaneousEPGCallsTask = _MaxNumberOfSimultaneousEPGCallsProvider.GetValue(cancellationToken);
                var maxCountOfChannelRequestsBeforeAllChannelsAreFetchedTask = _MaxCountOfChannelRequestsBeforeAllChannelsAreFetchedProvider.GetValue(cancellationToken);

                var getChannelsBTAResponse = getChannelsResponse.BTAResponse;
                var getGlobalDataBTAResponse = getGlobalDataResponse.BTAResponse;

                // Not enumerated yet; the Where and ToDictionary below enumerate it exactly once.
                var iteratableBTAChannels = BuildOfferedChannelsSet_NonMaterialized(
                    mediaConsumingApplicationArea,
                    usedClientTypeUponMediaConsumption,
                    usedNetworkTypeUponMediaConsumption,
                    getChannelsBTAResponse.Channels,
                    getChannelsBTAResponse.ChannelSubscriptions,
                    getGlobalDataBTAResponse);

                // Keeps offered channels whose Id equals any requested identifier under
                // ChannelIdentifier.Equals, at a cost of offered times requested comparisons.
                // Example: requested {A, B, X} against offered {A, B, C} gives A and B; X is
                // dropped without an error.
                var resultChannels = iteratableBTAChannels.Where(cc => channels.Any(c => c.Equals(cc.Id))).Select(cc => cc.Id);

                // Recomputes each channel's offered window from the BTA channel the identifier
                // contains; the cast requires the identifier to implement IContainer<T_Channel>.
                // ToDictionary throws ArgumentException if two offered channels yield equal
                // identifiers.
                var requestedChannelsWithReplayWindow = resultChannels.ToDictionary(c => c, c => ReplaySemantics.GetOfferedReplayWindow(mediaConsumingApplicationArea, ((IContainer<T_Channel>)c).ContainedItem, getGlobalDataBTAResponse, getChannelsBTAResponse.ChannelSubscriptions, false));

                // Site configuration derived from the account info, passed to the EPG facade.
                var btaConfiguration = AccountSemantics.GetSite(accountInfo);
                await Task.WhenAll(maxNumberOfSimultaneousEPGCallsTask, maxCountOfChannelRequestsBeforeAllChannelsAreFetchedTask).ConfigureAwait(false);
                // The EPG request is made with each selected channel's BTA ExternalId, not with
                // its ChannelIdentifier.
                var btaChannelExternalIds = requestedChannelsWithReplayWindow.Keys.Select(k => ((IContainer<T_Channel>)k).ContainedItem.ExternalId).ToList();


                // Item1 holds program details and Item2 schedule entries for all selected channels
                // together; the time window and both limit values are passed on unchanged.
                Tuple<IEnumerable<ProgramDetailv2>, IEnumerable<ScheduleDetailv2>> programScheduleData = await EPGFacade.GetScheduleProgramData(_EPGService,
                                                                                 btaConfiguration,
                                                                                 btaChannelExternalIds,
                                                                                 timeWindow, 
                                                                                 maxNumberOfSimultaneousEPGCallsTask.Result,
                                                                                 maxCountOfChannelRequestsBeforeAllChannelsAreFetchedTask.Result,
                                                                                 cancellationToken)
                                                                                 .ConfigureAwait(false);


                // As in the channel query, one context instance keys every broadcast policy of
                // this response.
                var currentMediaConsumptionConditions = new ConsumptionContext(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption);

                // The current time comes from the time service, not the local clock, and anchors
                // every broadcast's replay start window.
                var date = await retrievePreviousDayTask.ConfigureAwait(false);

                return new BroadcastsResponses.SuccessResponse(
                             CreateOfferedBroadcastSet(requestedChannelsWithReplayWindow,
                                                       programScheduleData,
                                                       currentMediaConsumptionConditions,
                                                       mediaConsumingApplicationArea,
                                                       date));
            }
            catch (MissingProviderForGivenAreaException be)
            {
                throw new MissingProviderForGivenConsumptionContextException(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption, be.ParamName);
            }
            catch (BTAException be)
            {
                throw new ReplayException(be.Message, be);
            }
            catch (ReplayMicroServiceException rmse)
            {
                throw new ReplayException(rmse.Message, rmse);
            }
            catch (CDNEPGException cdnEpgException)
            {
                throw new ReplayException(cdnEpgException.Message, cdnEpgException);
            }
        }


        /// <summary>
        /// Skips channels whose offered window is null, so the result holds only channels with a
        /// window, each mapped to its possibly empty broadcast list. The whole EPG tuple goes to
        /// every per-channel call, which filters the schedule by channel itself.
        /// </summary>
        protected virtual IReadOnlyDictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>> CreateOfferedBroadcastSet(IDictionary<ChannelIdentifier, TimeSpan?> requestedChannelsWithReplayWindow,
                                                                                                                         Tuple<IEnumerable<ProgramDetailv2>,IEnumerable<ScheduleDetailv2>> programScheduleData,
                                                                                                                         IConsumptionContext consumptionContext,
                                                                                                                         ApplicationArea cdnApplicationArea,
                                                                                                                         DateTime currentTime)
        {
            var result = new Dictionary<ChannelIdentifier, IEnumerable<IOfferedBroadcast>>();

            foreach (var channelsWithReplayWindow in requestedChannelsWithReplayWindow.Keys)
            {
                var channelReplayWindow = requestedChannelsWithReplayWindow[channelsWithReplayWindow];

                // A null window means no replay for the channel, so no entry is added, not even an
                // empty one.
                if (channelReplayWindow != null)
                {
                    result.Add(channelsWithReplayWindow, CreateOfferedBroadcastSet(channelsWithReplayWindow, 
                                                                                   programScheduleData, 
                                                                                   consumptionContext, 
                                                                                   cdnApplicationArea, 
                                                                                   currentTime, 
                                                                                   ((TimeSpan)channelReplayWindow)));
                }
            }

            return result;

        }  
            
        

        /// <summary>
        /// Builds the offered broadcasts of one channel: each schedule entry for the channel is
        /// paired with the first program that ProgramSemantics.AreReferringToSameProgram matches
        /// and is kept only if its replay start window at currentTime is non-null. Kept entries
        /// stay in schedule order.
        /// </summary>
        protected virtual IEnumerable<IOfferedBroadcast> CreateOfferedBroadcastSet(ChannelIdentifier channelId,
                                                                                   Tuple<IEnumerable<ProgramDetailv2>,IEnumerable<ScheduleDetailv2>> programScheduleData,
                                                                                   IConsumptionContext consumptionContext,
                                                                                   ApplicationArea cdnApplicationArea,
                                                                                   DateTime currentTime,
                                                                                   TimeSpan channelMediaContentAvailabilityRelativeToCurrentTime)
        {
            var programs = programScheduleData.Item1;

            // A schedule entry belongs to this channel only when its ChannelExternalId equals this
            // string exactly, by ordinal comparison.
            string bepChId = channelId.GetId();
            var schedule = programScheduleData.Item2.Where(d => d.ChannelExternalId == bepChId).ToList(); //Done on purpose ToList -> doing a sideeffect in linq results into bugs.    
            // The cast requires a BEPChannelIdentifier; any other ChannelIdentifier throws
            // InvalidCastException here.
            var stationId = IdentifierFactory.CreateStationIdentifier((BEPChannelIdentifier)channelId);


            List<IOfferedBroadcast> returnResults = new List<IOfferedBroadcast>();

            foreach (var scheduleEvent in schedule)
            {
                // Linear search over all programs for each schedule entry, so cost grows with
                // entries times programs; when several programs match only the first is used, and
                // when none matches relatedProgram is null and is passed on as such.
                var relatedProgram = programs.FirstOrDefault(p => ProgramSemantics.AreReferringToSameProgram(p, scheduleEvent));

                var broadcastId = FromBEPContextMapping.Map(scheduleEvent, relatedProgram);
                // Blacklisting is judged from the program alone, in the media-consuming area
                // passed in as cdnApplicationArea.
                bool isSubjectToBlacklisting = ReplaySemantics.IsSubjectToBlacklisting(cdnApplicationArea, relatedProgram);

                // Combines the current time, the channel's offered window and the broadcast's
                // configured start window into the period in which a replay may start; a null
                // result leaves the broadcast out.
                var airingReplayWindow = ReplaySemantics.GetReplayStartWindowOfBroadcast(
                                                                    currentTime,
                                                                    channelMediaContentAvailabilityRelativeToCurrentTime,
                                                                    ReplaySemantics.GetConfiguredReplayStartWindowOfBroadcast(
                                                                        cdnApplicationArea,
                                                                        scheduleEvent,
                                                                        relatedProgram),
                                                                    scheduleEvent);

                if (airingReplayWindow != null)
                {
                    // Single-entry policy map keyed by the request's consumption context, as for
                    // channels.
                    var brPolicies =  new Dictionary<IConsumptionContext, IBroadcastReplayPolicy>()
                    {
                        { consumptionContext, CreateBroadcastPolicy(broadcastId, consumptionContext,
                                                                    isSubjectToBlacklisting,
                                                                    airingReplayWindow) }
                    };

                    returnResults.Add(CreateOfferedBroadcast(broadcastId, stationId,brPolicies));
                }

            }
            // Returned as a materialized list, so callers can enumerate it repeatedly without
            // recomputing windows.
            return returnResults;

        }

        /// <summary>
        /// Virtual factory hook so a subclass can return its own IBroadcastReplayPolicy built from
        /// the same four values.
        /// </summary>
        protected virtual IBroadcastReplayPolicy CreateBroadcastPolicy(BroadcastIdentifier broadcastId,
            IConsumptionContext mediaConsumptionConditions,
            bool isSubjectToBlacklisting,
            IRange<DateTime> startReplaySessionWindow)
        {
            return new BroadcastReplayPolicy(broadcastId, mediaConsumptionConditions, isSubjectToBlacklisting, startReplaySessionWindow);
        }

        /// <summary>
        /// Virtual factory hook for the offered broadcast model; the policies are passed through as
        /// given.
        /// </summary>
        protected virtual IOfferedBroadcast CreateOfferedBroadcast(BroadcastIdentifier broadcastId, StationIdentifier stationId, IReadOnlyDictionary<IConsumptionContext, IBroadcastReplayPolicy> policies)
        {
            return new OfferedBroadcast(broadcastId, stationId, policies);
        }


        /// <summary>
        /// Returns the replay offer for one broadcast, whose program and schedule or airing data
        /// travel inside the BEPBroadcastIdentifier itself; only the channel, global data and
        /// current time are fetched, and no account info call is made.
        /// </summary>
        public async virtual Task<BroadcastOfferResponseModels.IResponseModel> GetBroadcastOffer(BroadcastIdentifier broadcastId,
                                                                          BEPAccountIdentifier accountId,
                                                                          ClientType usedClientTypeUponMediaConsumption,
                                                                          NetworkType usedNetworkTypeUponMediaConsumption,
                                                                          CancellationToken? cancellationToken = default(CancellationToken?))
        {
            if (accountId == null)
                throw new ArgumentNullException("accountId");

            if (broadcastId == null)
                throw new ArgumentNullException("broadcastId");

            // schedule and airing start as null because only the one matching the containment mode
            // gets filled; program and channelExternalId are assigned in every branch that does
            // not throw.
            ProgramDetailv2 program;
            ScheduleDetailv2 schedule = null;
            Airing airing = null;
            string channelExternalId;
            // Identifiers of any other type give null here and lead to the ArgumentException
            // below.
            BEPBroadcastIdentifier bepBrId = broadcastId as BEPBroadcastIdentifier;

            // All identifier checks run before the try block, so these ArgumentExceptions reach
            // the caller unwrapped.
            if (bepBrId == null)
                throw new ArgumentException("BroadcastId is not in a valid format.");


            // Broadcast mode carries a program with a schedule entry, Airing mode a program with
            // an airing; the channel external id is taken from whichever of the two is present.
            if (bepBrId.Containment == BEPBroadcastIdentifier.ContainmentMode.Broadcast)
            {
                // The cast assumes the identifier implements IContainer for this tuple type in
                // Broadcast mode; otherwise it throws InvalidCastException.
                var bepBrCont = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)bepBrId).ContainedItem;
                program = bepBrCont.Item1;
                schedule = bepBrCont.Item2;

                if (schedule == null)
                    throw new ArgumentException("ScheduleDetailv2 is missing from the identifier.", "broadcastId");

                channelExternalId = schedule.ChannelExternalId;
            }
            else if (bepBrId.Containment == BEPBroadcastIdentifier.ContainmentMode.Airing)
            {
                var bepBrCont = ((IContainer<Tuple<ProgramDetailv2, Airing>>)bepBrId).ContainedItem;
                program = bepBrCont.Item1;
                airing = bepBrCont.Item2;

                if (airing == null)
                    throw new ArgumentException("Airing is missing from the identifier.", "broadcastId");

                channelExternalId = airing.ChannelExtId;
            }
            else
                throw new ArgumentException("broadcastId is missing the BEP data.");

            // A missing program is treated as an unknown broadcast and answered without calling
            // any service.
            if (program == null)
            {
                return new BroadcastOfferResponses.ErrorResponse(Error.BroadcastNotFound);
            }

            try
            {
                IApplicationAreaSpecificRequestContext btaApplicationContext = await GetApplicationAreaBTARequestContext(
                    GetExecutingApplicationArea())
                    .ConfigureAwait(false);


                ValidateAccount(accountId, btaApplicationContext);

                ApplicationArea mediaConsumingApplicationArea = FactoryPattern.SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(
                    Tuple.Create(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption));


                //
                // discovery the channels
                //

                var getChannelTask = BTAFacade.GetChannel(channelExternalId, _GlobalDataService, btaApplicationContext, cancellationToken);
                // Channel, global data and current time are requested concurrently; the time task
                // is awaited only after the channel and window checks, so it overlaps them.
                var getGlobalDataTask = BTAFacade.GetGlobalData(_GlobalDataService, btaApplicationContext, cancellationToken);
                var retrievePreviousDayTask = _TimeService.GetCurrentTime(cancellationToken);


                // If either task faults, WhenAll rethrows its exception into the catch clauses
                // below.
                await Task.WhenAll(getChannelTask, getGlobalDataTask).ConfigureAwait(false);

                // GetChannel yields the pair directly: Item1 is the BTA channel and Item2 is
                // passed where the other queries pass channel subscriptions.
                var queryChannel = getChannelTask.Result;

                if (queryChannel == null)
                {
                    return new BroadcastOfferResponses.ErrorResponse(Error.ChannelNotFound);
                }


                // A channel not configured for replay in the media-consuming area yields
                // BroadcastNotFound rather than a channel error, as does a null offered window
                // below.
                if (!ReplaySemantics.IsChannelConfiguredForReplay(
                        mediaConsumingApplicationArea, queryChannel.Item1))
                {
                    return new BroadcastOfferResponses.ErrorResponse(Error.BroadcastNotFound);
                }


                // The global data error is checked only after the channel checks, so a missing
                // channel takes precedence over a global data failure.
                var getGlobalDataResponse = getGlobalDataTask.Result.Response;

                if (getGlobalDataResponse.IsError)
                {
                    return new BroadcastOfferResponses.ErrorResponse(
                        FactoryPattern.SingletonFactory.BTAErrorToErrorConverter.Convert(
                            getGlobalDataResponse.Error));
                }

                var offeredReplayWindow = ReplaySemantics.GetOfferedReplayWindow(
                    mediaConsumingApplicationArea, queryChannel.Item1, getGlobalDataResponse.BTAResponse, queryChannel.Item2, false);

                if (offeredReplayWindow == null)
                {
                    return new BroadcastOfferResponses.ErrorResponse(Error.BroadcastNotFound);
                }

                var currentMediaConsumptionConditions = new ConsumptionContext(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption);
                var getPreviousDay = await retrievePreviousDayTask.ConfigureAwait(false);
                // cc is the broadcast's configured start window, taken from the schedule entry in
                // Broadcast mode and from the airing otherwise; no other mode can reach this point
                // because it threw earlier.
                var cc = bepBrId.Containment == BEPBroadcastIdentifier.ContainmentMode.Broadcast
                    ? ReplaySemantics.GetConfiguredReplayStartWindowOfBroadcast(mediaConsumingApplicationArea, schedule, program)
                    : ReplaySemantics.GetConfiguredReplayStartWindowOfAiring(mediaConsumingApplicationArea, airing, program);


                // The same containment test picks the matching window rule; getPreviousDay holds
                // the current time from the time service, and a null result is reported as
                // BroadcastNotFound.
                var airingReplayWindow = bepBrId.Containment == BEPBroadcastIdentifier.ContainmentMode.Broadcast
                                             ? ReplaySemantics.GetReplayStartWindowOfBroadcast(getPreviousDay, offeredReplayWindow.Value, cc, schedule)
                                             : ReplaySemantics.GetReplayStartWindowOfAiring(getPreviousDay, offeredReplayWindow.Value, cc, airing);


                if (airingReplayWindow == null)
                {
                    return new BroadcastOfferResponses.ErrorResponse(Error.BroadcastNotFound);
                }

                // Computed only once every not-found case has returned.
                var isSubjectToBlacklisting = ReplaySemantics.IsSubjectToBlacklisting(mediaConsumingApplicationArea, program);


                // The policy is keyed by the caller's broadcastId, not by a rebuilt identifier, so
                // the response carries the identifier it was asked about.
                var brPolicies = new Dictionary<IConsumptionContext, IBroadcastReplayPolicy>()
                {
                    { currentMediaConsumptionConditions, CreateBroadcastPolicy(broadcastId, currentMediaConsumptionConditions, isSubjectToBlacklisting, airingReplayWindow) }
                };

                // The station comes from the freshly fetched BTA channel, whereas the broadcast
                // list builds it from the channel identifier.
                var stationId = queryChannel.Item1.MapToStationIdentifier();

                // Send the result as the model in which the capability works.
                return new BroadcastOfferResponses.SuccessResponse(CreateOfferedBroadcast(broadcastId, stationId, brPolicies));
            }
            catch (MissingProviderForGivenAreaException be)
            {
                throw new MissingProviderForGivenConsumptionContextException(usedClientTypeUponMediaConsumption, usedNetworkTypeUponMediaConsumption, be.ParamName);
            }
            catch (BTAException be)
            {
                throw new ReplayException(be.Message, be);
            }
            catch (ReplayMicroServiceException rmse)
            {
                throw new ReplayException(rmse.Message, rmse);
            }
            catch (CDNEPGException cdnEpgException)
            {
                throw new ReplayException(cdnEpgException.Message, cdnEpgException);
            }
        }


        /// <summary>
        /// Derives the area from construction: the account and device id constructor leaves the MAC
        /// provider null and gives CPDMyMediaArea, the MAC address constructor gives
        /// CPDDesktopArea.
        /// </summary>
        private ApplicationArea GetExecutingApplicationArea()
        {

            return _MacAddressProvider == null
                       ? ApplicationArea.CPDMyMediaArea
                       : ApplicationArea.CPDDesktopArea;
        }


        /// <summary>
        /// Passes both providers; one of them is always null, as each public constructor sets only
        /// one.
        /// </summary>
        private Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaBTARequestContext(ApplicationArea applicationArea)
        {
            return applicationArea.GetApplicationAreaSpecificRequestContext(_MacAddressProvider, _AccountIdAndDeviceIdProvider);
        }

        /// <summary>
        /// Only a CPDAreaSpecificRequestContext pins an account; for any other context the
        /// requested account passes without a check here.
        /// </summary>
        private static void ValidateAccount(BEPAccountIdentifier accountId, IApplicationAreaSpecificRequestContext btaApplicationContext)
        {
            CPDAreaSpecificRequestContext desktopContext = btaApplicationContext as CPDAreaSpecificRequestContext;

            if (desktopContext != null)
            {
                var pinned = desktopContext.AccountId;
                var current = accountId.GetAccountId();

                // Both ids are cast to integer before comparing. Example: pinned 42 with requested
                // 42 passes, while requested 43 throws with a message naming 43 as the requested
                // and 42 as the active account.
                if ((integer)pinned != (integer)current)
                    throw new InvalidOperationException(string.Format("Requests for another account ({0}) than the currently active account ({1}) is not permitted.",
                        current,
                        pinned));
            }
        }
    }
}
