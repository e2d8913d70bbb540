/*
 * Opens a replay media consumption session for one broadcast, channel, account and client, and
 * returns either a success response holding the session or an error response. The channel external
 * id and schedule trail id are taken from the BEP data inside the broadcast identifier. A BTA
 * request context is built, and the requested account is checked against it. Account info and
 * replay stream info are then fetched concurrently. When the stream info asks for CSC, the channel
 * and global data are looked up, a CSC session is registered, and its unique id becomes the
 * session id; otherwise a fresh GUID is used.
 */
namespace Bellelin.TVReplay.Implementation.TaskBased.Capabilities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.BTA.Factory;
    using Bellelin.BTA.Model;
    using Bellelin.BTA.Semantics;
    using Bellelin.Core.Container;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Specifications.W3C.XmlSchema;
    using Bellelin.Core.Time.TaskBased;
    using Bellelin.TV.Model;
    using Bellelin.TV.Model.BEP;
    using Bellelin.TVCDN.Bridge.TaskBased;
    using Bellelin.TVReplay.API;
    using Bellelin.TVReplay.API.Service.Models;
    using Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession;
    using Bellelin.TVReplay.Implementation.BEP.Integration;
    using Bellelin.TVReplay.Implementation.TaskBased.Capabilities.OpenMediaConsumptionSession;
    using Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern;
    using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
    using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration;
    using Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA;
    using BTACore = Bellelin.BTA;
    using ReplayModel = Bellelin.TVReplay.API.InformationModel;

    /// <summary>
    /// Represents the replay open media consumption session capability.
    /// </summary>
    internal class MediaConsumptionCapability
    {
        #region class members

        /// <summary>
        /// Supplies the per-client replay stream info whose success or error outcome decides the
        /// rest of the workflow.
        /// </summary>
        private readonly IReplayStreamInfoService _ReplayStreamInfoService;

        /// <summary>
        /// Used only on the CSC branch to register the session and obtain its unique id.
        /// </summary>
        private readonly IConcurrentStreamCheckingService _BTACSCService;

        /// <summary>
        /// Serves both the channel lookup and the global data request on the CSC branch.
        /// </summary>
        private readonly IGlobalDataService _BTAGlobalDataService;

        /// <summary>
        /// Source of the account info that is fetched alongside the stream info and later drives
        /// fast-forward entitlement and the CSC refresh time.
        /// </summary>
        private readonly IAccountInfoService _BTAAccountInfoService;

        private readonly IEPGService _CDNEPGService;

        /// <summary>
        /// Set only by the first public constructor; being non-null is what selects the OTV
        /// application area.
        /// </summary>
        private readonly IValueProvider<string> _MacAddressProvider;

        /// <summary>
        /// Set only by the second public constructor; it stays null when the MAC address
        /// constructor is used.
        /// </summary>
        private readonly IValueProvider<Tuple<string, string>> _AccountIdAndDeviceIdProvider;

        /// <summary>
        /// Gives the current time that is passed on to the CSC refresh time calculation.
        /// </summary>
        private readonly ITimeService _TimeService;

        private readonly IValueProvider<uint> _MaxNumberOfSimultaneousEPGCallsProvider;

        #endregion

        #region constructors

        /// <summary>
        /// Builds an instance keyed by MAC address; _AccountIdAndDeviceIdProvider stays null, so
        /// GetExecutingApplicationArea returns OTV.
        /// </summary>
        internal MediaConsumptionCapability(
            IReplayStreamInfoService replayStreamInfoService,
            IConcurrentStreamCheckingService btaCSCService,
            IGlobalDataService btaGlobalDataService,
            IAccountInfoService btaAccountInfoService,
            IEPGService cdnEPGService,
            IValueProvider<string> macAddressProvider,
            ITimeService timeService,
            IValueProvider<uint> maxNumberOfSimultaneousEPGCallsProvider)
            : this(
                replayStreamInfoService,
                btaCSCService,
                btaGlobalDataService,
                btaAccountInfoService,
                cdnEPGService,
                timeService,
                maxNumberOfSimultaneousEPGCallsProvider)
        {
            // Assigned after the shared constructor has run and validated the common dependencies.
            _MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
        }

        /// <summary>
        /// Builds an instance keyed by account and device id; _MacAddressProvider stays null, so
        /// GetExecutingApplicationArea returns CPD.
        /// </summary>
        internal MediaConsumptionCapability(
            IReplayStreamInfoService replayStreamInfoService,
            IConcurrentStreamCheckingService btaCSCService,
            IGlobalDataService btaGlobalDataService,
            IAccountInfoService btaAccountInfoService,
            IEPGService cdnEPGService,
            IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider,
            ITimeService timeService,
            IValueProvider<uint> maxNumberOfSimultaneousEPGCallsProvider)
            : this(
                replayStreamInfoService,
                btaCSCService,
                btaGlobalDataService,
                btaAccountInfoService,
                cdnEPGService,
                timeService,
                maxNumberOfSimultaneousEPGCallsProvider)
        {
            _AccountIdAndDeviceIdProvider = accountIdAndDeviceIdProvider ?? throw new ArgumentNullException(nameof(accountIdAndDeviceIdProvider));
        }

        /// <summary>
        /// Shared constructor that null-checks every common dependency; each public constructor
        /// adds exactly one identity provider on top of it.
        /// </summary>
        private MediaConsumptionCapability(
            IReplayStreamInfoService replayStreamInfoService,
            IConcurrentStreamCheckingService btaCSCService,
            IGlobalDataService btaGlobalDataService,
            IAccountInfoService btaAccountInfoService,
            IEPGService cdnEPGService,
            ITimeService timeService,
            IValueProvider<uint> maxNumberOfSimultaneousEPGCallsProvider)
        {
            _ReplayStreamInfoService = replayStreamInfoService ?? throw new ArgumentNullException(nameof(replayStreamInfoService));
            _BTACSCService = btaCSCService ?? throw new ArgumentNullException(nameof(btaCSCService));
            _BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            _BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            _CDNEPGService = cdnEPGService ?? throw new ArgumentNullException(nameof(cdnEPGService));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _MaxNumberOfSimultaneousEPGCallsProvider = maxNumberOfSimultaneousEPGCallsProvider ?? throw new ArgumentNullException(nameof(maxNumberOfSimultaneousEPGCallsProvider));
        }

        #endregion

        #region methods

        /// <summary>
        /// Argument checks and identifier parsing throw straight to the caller. Later BTA, replay
        /// microservice and CDN EPG exceptions are rewrapped as ReplayException, and a missing area
        /// provider becomes a consumption-context exception. The method returns null if the stream
        /// info response is neither the success type nor the error type.
        /// </summary>
        public async Task<IResponseModel> OpenMediaConsumptionSession(
            BroadcastIdentifier broadcastId,
            ChannelIdentifier channelId,
            BEPAccountIdentifier accountId,
            IReadOnlyList<ReplayModel.StreamingConfiguration> supportedStreamingConfigurations,
            BEPClientIdentifier clientId,
            ReplayModel.ClientType clientType,
            ReplayModel.NetworkType networkType,
            string ipAddress,
            ReplayModel.GeographicLocation geolocation = null,
            CancellationToken? cancellationToken = null)
        {
            if (null == broadcastId)
                throw new ArgumentNullException(nameof(broadcastId));

            if (null == channelId)
                throw new ArgumentNullException(nameof(channelId));

            if (null == accountId)
                throw new ArgumentNullException(nameof(accountId));

            if (null == clientId)
                throw new ArgumentNullException(nameof(clientId));

            string channelExtId;
            long schTrailId;

            // Only a BEPBroadcastIdentifier carries the channel external id and schedule trail id
            // needed for CSC registration; any other identifier type is rejected.
            if (!(broadcastId is BEPBroadcastIdentifier bepBroadcastIdentifier))
            {
                throw new ArgumentException("BroadcastId is not in a valid format.");
            }
            else if (BEPBroadcastIdentifier.ContainmentMode.Schedule == bepBroadcastIdentifier.Containment)
            {
                var scheduleDetail = ((IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)bepBroadcastIdentifier).ContainedItem.Item2 ?? throw new ArgumentException("ScheduleDetailv2 is missing from the identifier.", nameof(broadcastId));

                channelExtId = scheduleDetail.ChannelExternalId;
                // The schedule trail id is cast to long so both containment modes feed the same
                // variable.
                schTrailId = (long)scheduleDetail.ScheduleTrailId;
            }
            else if (BEPBroadcastIdentifier.ContainmentMode.Airing == bepBroadcastIdentifier.Containment)
            {
                var airing = ((IContainer<Tuple<ProgramDetailv2, Airing>>)bepBroadcastIdentifier).ContainedItem.Item2 ?? throw new ArgumentException("Airing is missing from the identifier.", nameof(broadcastId));

                channelExtId = airing.ChannelExtId;
                // An airing without a schedule trail id falls back to 0; for example, SchTrailId
                // null gives schTrailId 0.
                schTrailId = (long)(airing.SchTrailId ?? 0);
            }
            else
            {
                // Reached when the containment mode is neither Schedule nor Airing.
                throw new ArgumentException("broadcastId is missing the BEP data.");
            }

            try
            {
                var executingApplicationArea = GetExecutingApplicationArea();

                var btaApplicationContext = await GetApplicationAreaBTARequestContext(executingApplicationArea).ConfigureAwait(false);

                // Runs before any remote call, so a mismatched account fails fast with
                // InvalidOperationException, which none of the catch clauses below handle.
                ValidateAccount(accountId, btaApplicationContext);

                IResponseModel result = null;

                // Maps the caller's client and network type pair to a BTA application area, used
                // only for the replay window check on the CSC branch.
                var btaApplicationArea = SingletonFactory.ClientTypeAndNetworkTypeToApplicationAreaConverter.Convert(new Tuple<ReplayModel.ClientType, ReplayModel.NetworkType>(clientType, networkType));

                var getAccountInfoTask = BTAFacade.GetAccountInfo(_BTAAccountInfoService, btaApplicationContext, cancellationToken);
                var replayStreamInfoTask = _ReplayStreamInfoService.GetInfoForClient(broadcastId, channelId, accountId, supportedStreamingConfigurations, clientId, clientType, networkType, ipAddress, geolocation, cancellationToken);

                // Both calls run in parallel; if either faults, the exception surfaces here and is
                // mapped by the catch clauses.
                await Task.WhenAll(getAccountInfoTask, replayStreamInfoTask).ConfigureAwait(false);

                {
                    var result_V3_3_0_ocTVAccountInfoQuery = getAccountInfoTask.Result.Response;

                    // Account info is checked first, so an account info error wins even when the
                    // stream info also failed or succeeded.
                    if (result_V3_3_0_ocTVAccountInfoQuery.IsError)
                    {
                        result = new ErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(result_V3_3_0_ocTVAccountInfoQuery.Error));
                    }
                    else
                    {
                        ReplayStreamInfo replayStreamInfo = null;
                        ReplayModel.IStreamingResource streamingResource = null;
                        DateTime? startOfBroadcast = null;
                        T_AccountInfo resultAccountInfo = null;

                        // A stream info error is passed through as-is, without BTA error
                        // conversion.
                        if (replayStreamInfoTask.Result is ErrorReplayStreamInfoResponse errorStreamInfo)
                        {
                            result = new ErrorResponse(errorStreamInfo.Error);
                        }
                        else if (replayStreamInfoTask.Result is SuccessReplayStreamInfoResponse successStreamInfo)
                        {
                            var cscRequired = successStreamInfo.StreamInfo.IsCscRequired;

                            replayStreamInfo = successStreamInfo.StreamInfo;
                            streamingResource = replayStreamInfo.StreamingResource;
                            startOfBroadcast = replayStreamInfo.StartOfBroadcast;
                            // Account info is kept for the response, where it decides fast-forward
                            // entitlement and the CSC refresh time.
                            resultAccountInfo = result_V3_3_0_ocTVAccountInfoQuery.BTAResponse.AccountInfo;
                            ///
                            /// Invokes the normal (branch 1) or the csc (branch 2) workflow.
                            /// 
                            if (cscRequired)
                            {
                                // The channel and global data requests are started together. Only
                                // the channel result is awaited first, because a missing channel
                                // ends the workflow.
                                var channelSearchTask = BTAFacade.GetChannel(channelExtId, _BTAGlobalDataService, btaApplicationContext, cancellationToken);
                                var getGlobalDataTask = BTAFacade.GetGlobalData(_BTAGlobalDataService, btaApplicationContext, cancellationToken);

                                var channel = await channelSearchTask.ConfigureAwait(false);

                                if (null == channel)
                                {
                                    // Reached when the channel lookup returns null; the global
                                    // data task is then never awaited.
                                    result = new ErrorResponse(ReplayModel.Error.ChannelLookupFailed);
                                }
                                else
                                {
                                    var result_V3_3_0_ocTVGetGlobalData = await getGlobalDataTask.ConfigureAwait(false);
                                    var result_V5_2_0_ocTVGetGlobalData = result_V3_3_0_ocTVGetGlobalData.Response.BTAResponse;

                                    ReplaySemantics.GetEntitledReplayWindow(btaApplicationArea, channel.Item1, result_V5_2_0_ocTVGetGlobalData, channel.Item2, false);

                                    uint maxNumberOfSimultaneousEPGCalls = await _MaxNumberOfSimultaneousEPGCallsProvider.GetValue(cancellationToken).ConfigureAwait(false);
                                    // Registering the CSC session and reading the current time run
                                    // concurrently; both results are needed for the CSC response.
                                    var startWatchTask = BTAFacade.RegisterCSCSession(channelExtId, schTrailId, replayStreamInfo.CscId, _BTACSCService, btaApplicationContext, cancellationToken);
                                    var now = _TimeService.GetCurrentTime();

                                    await Task.WhenAll(startWatchTask, now).ConfigureAwait(false);

                                    var resultUniqueId = startWatchTask.Result.Response;
                                    var nowValue = now.Result;

                                    if (resultUniqueId.IsError)
                                    {
                                        // A failed CSC registration becomes an error response
                                        // through the same BTA error converter used for account
                                        // info.
                                        result = new ErrorResponse(SingletonFactory.BTAErrorToErrorConverter.Convert(resultUniqueId.Error));
                                    }
                                    else
                                    {
                                        // The registration's unique id becomes the session id, and
                                        // nowValue is required to compute the CSC refresh time.
                                        result = CreateOpenMediaConsumptionResponse(true, accountId, broadcastId, channelId, streamingResource, resultAccountInfo, clientType, networkType, clientId, startOfBroadcast, resultUniqueId.BTAResponse.UniqueId, nowValue);
                                    }
                                }
                            }
                            else
                            {
                                // For a non-CSC session, no session id or time is passed;
                                // CreateOpenMediaConsumptionResponse generates the id itself.
                                result = CreateOpenMediaConsumptionResponse(false, accountId, broadcastId, channelId, streamingResource, resultAccountInfo, clientType, networkType, clientId, startOfBroadcast);
                            }
                        }
                    }
                }

                return result;
            }
            catch (MissingProviderForGivenAreaException invalidAreaContextException)
            {
                // Rethrown with the client and network type that selected the area, so the caller
                // sees which consumption context lacked a provider.
                throw new MissingProviderForGivenConsumptionContextException(clientType, networkType, invalidAreaContextException.ParamName);
            }
            catch (BTAException btaException)
            {
                throw new ReplayException(btaException.Message, btaException);
            }
            catch (ReplayMicroServiceException replayMicroServiceException)
            {
                throw new ReplayException(replayMicroServiceException.Message, replayMicroServiceException);
            }
            catch (CDNEPGException cdnEPGException)
            {
                throw new ReplayException(cdnEPGException.Message, cdnEPGException);
            }
        }

        /// <summary>
        /// Builds the success response shared by both branches. For a CSC session, now must have a
        /// value, or reading now.Value throws InvalidOperationException.
        /// </summary>
        internal static IResponseModel CreateOpenMediaConsumptionResponse(
            bool isCscSession,
            AccountIdentifier accountId,
            BroadcastIdentifier broadcastId,
            ChannelIdentifier channelId,
            ReplayModel.IStreamingResource streamingResource,
            T_AccountInfo accountInfo,
            ReplayModel.ClientType clientTypeUsedAtMediaConsumption,
            ReplayModel.NetworkType networkTypeUsedAtMediaConsumption,
            ClientIdentifier clientIdUsedAtMediaConsumption,
            DateTime? startOfBroadcast,
            string sessionId = null,
            DateTime? now = null)
        {
            // Fast-forward entitlement is derived only from the account info.
            var isEntitledToFastForward = ReplaySemantics.IsEntitledToFastForward(accountInfo);
            DateTime? cscRefreshTime = null;

            if (!isCscSession)
            {
                // Any sessionId passed in is replaced by a new GUID for non-CSC sessions, and
                // cscRefreshTime stays null.
                sessionId = Guid.NewGuid().ToString();
            }
            else
            {
                // The CSC refresh time is derived from the given current time and the account
                // info, with the caller's sessionId kept unchanged.
                cscRefreshTime = ConcurrentStreamingSemantics.GetCscRefreshTimeBasedOnGivenDateTime(now.Value, accountInfo);
            }

            return new SuccessResponse(new MediaConsumptionSession(new ReplayModel.MediaConsumptionSessionIdentifier(sessionId), accountId, broadcastId, channelId, clientTypeUsedAtMediaConsumption, networkTypeUsedAtMediaConsumption, clientIdUsedAtMediaConsumption, cscRefreshTime, new AccountEntitlements(accountId, isEntitledToFastForward), streamingResource, startOfBroadcast, isCscSession));
        }

        /// <summary>
        /// Picks the area from which identity provider the constructor set: a MAC address provider
        /// gives OTV, otherwise CPD.
        /// </summary>
        private BTACore.Model.ApplicationArea GetExecutingApplicationArea()
        {
            if (null != _MacAddressProvider)
            {
                return BTACore.Model.ApplicationArea.OTV;
            }

            return BTACore.Model.ApplicationArea.CPD;
        }

        private Task<IApplicationAreaSpecificRequestContext> GetApplicationAreaBTARequestContext(BTACore.Model.ApplicationArea applicationArea)
        {
            // Passes both providers; only one is non-null, matching the area chosen above.
            return Utility.GetApplicationAreaSpecificRequestContext(applicationArea, _MacAddressProvider, _AccountIdAndDeviceIdProvider);
        }

        /// <summary>
        /// Enforces that a CPD context may only act on its own active account; other context types
        /// are not checked.
        /// </summary>
        private static void ValidateAccount(BEPAccountIdentifier accountId, IApplicationAreaSpecificRequestContext btaApplicationContext)
        {
            if (btaApplicationContext is CPDAreaSpecificRequestContext cpdAreaSpecificRequestContext)
            {
                var contextAccountId = cpdAreaSpecificRequestContext.AccountId;
                var requestedAccountId = accountId.GetAccountId();

                // Both ids are cast to integer before comparing, so they are compared as values;
                // for example, a context account 5 and a requested account 5 pass, while 5 and 6
                // throw.
                if ((integer)contextAccountId != (integer)requestedAccountId)
                {
                    throw new InvalidOperationException($"Requests for another account ({requestedAccountId}) than the currently active account ({contextAccountId}) is not permitted.");
                }
            }
        }

        #endregion
    }
}
