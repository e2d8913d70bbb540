/*
 * Opens, keeps alive and closes streaming sessions by turning TV data models into BTA request
 * documents, which it sends to an entitlement service and a concurrent-stream-checking service.
 * Opening first asks the entitlement service for a URL. Only when that call succeeds and the
 * response reports CSC enabled does it start a watch, using the unique id that response returned.
 * Keep-alive and close send refresh-watch and stop-watch documents keyed by the session id, and
 * turn a faulted call into an InternalServerError result instead of letting it throw. Every
 * request object is built through the base class's network-specific parameter helper. The per-type
 * document builders branch on whether the model is a channel, airing, recording or VOD.
 */
namespace Bellelin.TV.BTAIntegration.Services.StreamingSessionService
{
    #region Using Directives

    using System;
    using System.Threading.Tasks;

    using Bellelin.Core.FactoryPattern.TaskBased;
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Logging;
    using Bellelin.BTA.Bridge.Services.TaskBased;
    using Bellelin.BTA.Services.TaskBased;
    using Bellelin.BTA.Bridge.TaskBased;
    using Bellelin.BTA.Model;
    using Bellelin.TV.Services.StreamingSessionService;
    using Bellelin.TV.Services.StreamingSessionService.Base;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.BTAIntegration.Model;
    using Bellelin.Core.Device;
    using Bellelin.TV.DataModel.Definition;
    using Bellelin.TV.CDNIntegration.Model;

    #endregion

    /// <summary>
    /// The public interface members are implemented explicitly, so they can be reached only through
    /// an IStreamingSessionService reference; the protected virtual builders are what subclasses
    /// can override.
    /// </summary>
    public class StreamingSessionService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IStreamingSessionService
    {
        protected virtual IEntitlementService EntitlementService { get; }
        protected virtual IConcurrentStreamCheckingService ConcurrentStreamCheckingService { get; }

        public StreamingSessionService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,            
            IEntitlementService entitlementService,
            IConcurrentStreamCheckingService concurrentStreamCheckingService)
                : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Both dependencies are required: a null argument fails construction at once with
            // ArgumentNullException, not at first use.
            EntitlementService = entitlementService ?? throw new ArgumentNullException(nameof(entitlementService));
            ConcurrentStreamCheckingService = concurrentStreamCheckingService ?? throw new ArgumentNullException(nameof(concurrentStreamCheckingService));
        }

        /// <summary>
        /// Each content overload funnels into the same generic method, with T fixed by the
        /// overload's parameter type; T later selects the request document variant.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IChannelDataModel channel) => CreateOpenStreamingSessionFor(channel, account, user);
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IAiringDataModel airing) => CreateOpenStreamingSessionFor(airing, account, user);
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IRecordingDataModel recording) => CreateOpenStreamingSessionFor(recording, account, user);
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSession(IAccount account, IUser user, IVODDataModel vod) => CreateOpenStreamingSessionFor(vod, account, user);

        /// <summary>
        /// Trailer playback reuses the VOD path with trailer set to true; that flag reaches only
        /// the GetUrl document, because the start-watch document reads vod.HasTrailer instead.
        /// </summary>
        Task<IOpenStreamingSessionResult> IStreamingSessionService.OpenStreamingSessionForTrailer(IAccount account, IUser user, IVODDataModel vod) => CreateOpenStreamingSessionFor(vod, account, user, true);

        /// <summary>
        /// Generic so that OpenStreamingSessionResult&lt;T&gt; keeps the concrete content model;
        /// account is passed on to the builders, which in this class do not read it.
        /// </summary>
        protected virtual async Task<IOpenStreamingSessionResult> CreateOpenStreamingSessionFor<T>(
            T dataModel,
            IAccount account,
            IUser user,
            bool trailer = false)
        {
            GetUrlRequestParameters urlRequestParams = await CreateGetUrlRequestParametersFor(dataModel, account, trailer).ConfigureAwait(continueOnCapturedContext: false);
            var getUrlResult = await EntitlementService.GetUrl(urlRequestParams).ConfigureAwait(continueOnCapturedContext: false);
            // A GetUrl error ends the flow with a null start-watch result, so no concurrent-stream
            // watch is started.
            if (getUrlResult.Response.IsError)
            {
                return new OpenStreamingSessionResult<T>(dataModel, getUrlResult, null);
            }

            var response = getUrlResult.Response.BTAResponse;
            // When concurrent-stream checking is off for this content, the URL result is returned
            // on its own and StartWatch is never called.
            if (!response.CSCenabled)
            {
                return new OpenStreamingSessionResult<T>(dataModel, getUrlResult, null);
            }

            // The CSCUniqueID from the GetUrl response becomes the watch's UniqueId; refresh and
            // stop later send streamingSession.Id in that same UniqueId field.
            StartWatchRequestParameters startWatchRequestParameters = await CreateStartWatchRequestParametersFor(dataModel, account, response.CSCUniqueID).ConfigureAwait(continueOnCapturedContext: false);
            // An exception from StartWatch is not caught here, unlike in keep-alive and close, so
            // it reaches the caller of OpenStreamingSession.
            return new OpenStreamingSessionResult<T>(
                dataModel, 
                getUrlResult,
                await ConcurrentStreamCheckingService.StartWatch(startWatchRequestParameters).ConfigureAwait(continueOnCapturedContext: false));
        }

        async Task<IKeepStreamingSessionAliveResult> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingsession)
        {
            RefreshWatchRequestParameters refreshWatchRequestParameters = await CreateRefreshWatchRequestParameters(streamingsession).ConfigureAwait(continueOnCapturedContext: false);
            KeepStreamingSessionAliveResult streamingSessionResult = null;
            // ContinueWith inspects the finished task instead of awaiting RefreshWatch directly,
            // so a fault becomes a result rather than being rethrown; the outer await completes
            // only after the continuation has assigned streamingSessionResult.
            await ConcurrentStreamCheckingService.RefreshWatch(refreshWatchRequestParameters).ContinueWith(t =>
            {
                // Example: if RefreshWatch throws, the result carries
                // ErrorCode.InternalServerError with the AggregateException's full text in
                // Details.
                if (t.IsFaulted)
                {
                    streamingSessionResult = new KeepStreamingSessionAliveResult(
                        new Error() { Code = ErrorCode.InternalServerError, Details = t.Exception.ToString() });
                }
                else
                {
                    // Any outcome that is not faulted, cancellation included, reports success and
                    // returns the same session object unchanged.
                    streamingSessionResult = new KeepStreamingSessionAliveResult(streamingsession);
                }
            }).ConfigureAwait(continueOnCapturedContext: false);

            return streamingSessionResult;
        }

        async Task<ICloseStreamingSessionResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingsession)
        {
            // The CSC check applies only to the concrete StreamingSession type; any other
            // IStreamingSession implementation skips it and goes on to StopWatch.
            var s = streamingsession as StreamingSession;
            if (s != null && !s.IsCSCEnabled)
            {
                // CSC Watchdog ::: CSC NOT ENABLED, DO NOT RELEASE CSC STREAM
                return new CloseStreamingSessionResult();
            }

            StopWatchRequestParameters stopWatchRequestParameters = await CreateStopWatchRequestParameters(streamingsession).ConfigureAwait(continueOnCapturedContext: false);
            CloseStreamingSessionResult streamingSessionresult = null;
            // Same fault-to-result pattern as keep-alive: a failed StopWatch produces an
            // InternalServerError result carrying the exception text instead of throwing.
            await ConcurrentStreamCheckingService.StopWatch(stopWatchRequestParameters).ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    streamingSessionresult = new CloseStreamingSessionResult(
                        new Error() { Code = ErrorCode.InternalServerError, Details = t.Exception.ToString() });
                }
                else
                {
                    streamingSessionresult = new CloseStreamingSessionResult();
                }              
            }).ConfigureAwait(continueOnCapturedContext: false);
            return streamingSessionresult;
        }

        protected virtual async Task<GetUrlRequestParameters> CreateGetUrlRequestParametersFor<T>(T dataModel, IAccount account, bool trailer = false)
        {
            // The base helper hands network-specific parameters to the lambda; the GetUrl document
            // is assigned once the request object exists.
            GetUrlRequestParameters requestParams = await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetUrlRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(continueOnCapturedContext: false);
            requestParams.DocumentGetUrl = CreateBTADocGetUrlFor(dataModel, trailer);
            return requestParams;
        }

        /// <summary>
        /// The type tests run in the order channel, airing, recording, VOD, so a model that
        /// implements several of these interfaces takes the first match.
        /// </summary>
        protected virtual BTADocGetUrl_v525 CreateBTADocGetUrlFor<T>(T dataModel, bool trailer = false)
        {
            if (dataModel is IChannelDataModel channel)
                return new BTADocGetUrl_v525()
                {
                    UrlTvChannel = new G_URLTVChannel()
                    {
                        ChannelExternalId = channel.Id
                    }
                };

            // Catch-up is addressed by channel and start time; a missing ProgramObject leaves
            // ProgramReferenceNumber null instead of failing.
            if (dataModel is IAiringDataModel airing)
                return new BTADocGetUrl_v525()
                {
                    UrlCatchupTv = new G_URL_CUTV()
                    {
                        ChannelExternalId = airing.ChannelId,
                        ProgramReferenceNumber = airing.ProgramObject?.Id,
                        StartTime = airing.Start
                    }
                };

            // int.Parse throws FormatException for a non-numeric recording id here, whereas the
            // start-watch builder uses TryParse on the same id and returns null.
            if (dataModel is IRecordingDataModel recording)
                return new BTADocGetUrl_v525()
                {
                    UrlRecording = new G_URLRecording_v525()
                    {
                        Recording = new T_RecordingSelect_v525()
                        {
                            UserRecordId = int.Parse(recording.Id)
                        }
                    }
                };

            if (dataModel is IVODDataModel vod)
                return new BTADocGetUrl_v525()
                {
                    UrlMovieItem = new G_URLMovieItem()
                    {
                        ExternalVODId = vod.Id,
                        IsTrailerAvailable = trailer
                    }
                };

            // Any other T, meaning one implementing none of the four interfaces, throws
            // NotSupportedException naming that type.
            throw new NotSupportedException(typeof(T).ToString());
        }

        /// <summary>
        /// The start-watch document is built inside the factory lambda, so it is created only when
        /// the base helper invokes that lambda.
        /// </summary>
        protected virtual Task<StartWatchRequestParameters> CreateStartWatchRequestParametersFor<T>(T dataModel, IAccount account, string uniqueId)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new StartWatchRequestParameters(networkSpecificRequestParameters)
            {
                DocumentStartWatch = CreateBTADocCscStartWatchFor(dataModel, uniqueId)
            });
        }

        /// <summary>
        /// Mirrors the GetUrl builder's type dispatch, but every document also carries the CSC
        /// unique id, and airings are identified by schedule trail id instead of start time.
        /// </summary>
        protected virtual BTADocCscStartWatch CreateBTADocCscStartWatchFor<T>(T dataModel, string uniqueId)
        {
            if (dataModel is IChannelDataModel channel)
                return new BTADocCscStartWatch()
                {
                    UniqueId = uniqueId,
                    UrlTVChannel = new G_URLTVChannel()
                    {
                        ChannelExternalId = channel.Id
                    }
                };

            if (dataModel is IAiringDataModel airing)
            {
                // -1 remains only when the airing is neither AiringDataModel nor Airing; for those
                // two types a missing ScheduleTrailId becomes 0 through GetValueOrDefault.
                long trailId = -1;
                // ScheduleTrailId is read through each concrete type in turn, not through
                // IAiringDataModel.
                if (airing is AiringDataModel base_airing)
                {
                    var e = base_airing.ScheduleTrailId;          // uint64? 
                    trailId = (long)e.GetValueOrDefault();
                }
                else if (airing is Airing my_airing)
                {
                    var e = my_airing.ScheduleTrailId;          // uint64? 
                    trailId = (long)e.GetValueOrDefault();
                }

                return new BTADocCscStartWatch()
                {
                    UniqueId = uniqueId,
                    AiredProgram = new G_AiredProgram_B()
                    {
                        ChannelExtId = airing.ChannelId,
                        SchTrailId = trailId
                    }
                };
            }

            if (dataModel is IRecordingDataModel recording)
            {
                // trying to cast to int, if cast fails, then it is an expired recording which should not be counted in a data plan
                int userRecordId;
                // Example: an id of "42" gives UserRecordId 42; a non-numeric id returns null, so
                // the StartWatch request is built with a null DocumentStartWatch.
                if (!int.TryParse(recording.Id, out userRecordId))
                {
                    return null;
                }
                // A missing AiringObject leaves StartTime at default(DateTime) and both the
                // channel and program ids null.
                return new BTADocCscStartWatch()
                {
                    UniqueId = uniqueId,
                    UrlCscRecording = new G_URLCscRecording()
                    {
                        Recording = new T_CscRecordingSelect()
                        {
                            StartTime = recording.AiringObject?.Start ?? default(DateTime),
                            ChannelExternalId = recording.AiringObject?.ChannelId,
                            ProgramReferenceNumber = recording.AiringObject?.ProgramObject?.Id,
                            UserRecordId = userRecordId
                        }
                    }
                };
            }

            // IsTrailerAvailable here comes from vod.HasTrailer, because this builder never
            // receives the trailer flag used by the GetUrl path.
            if (dataModel is IVODDataModel vod)
                return new BTADocCscStartWatch()
                {
                    UniqueId = uniqueId,
                    UrlMovieItem = new G_URLMovieItem()
                    {
                        ExternalVODId = vod.Id,
                        IsTrailerAvailable = vod.HasTrailer
                    }
                };

            throw new NotSupportedException(typeof(T).ToString());
        }

        /// <summary>
        /// Refresh and stop identify the watch only by the session's Id placed in UniqueId, so no
        /// content model is needed.
        /// </summary>
        protected virtual Task<RefreshWatchRequestParameters> CreateRefreshWatchRequestParameters(IStreamingSession streamingSession)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new RefreshWatchRequestParameters(networkSpecificRequestParameters)
            {
                DocumentRefreshWatch = new BTADocCscRefreshWatch()
                {
                    UniqueId = streamingSession.Id
                }
            });
        }

        /// <summary>
        /// Same shape as the refresh builder but with a stop document; CloseStreamingSession never
        /// calls it for a StreamingSession whose CSC is disabled.
        /// </summary>
        protected virtual Task<StopWatchRequestParameters> CreateStopWatchRequestParameters(IStreamingSession streamingSession)
        {
            return CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new StopWatchRequestParameters(networkSpecificRequestParameters)
            {
                DocumentStopWatch = new BTADocCscStopWatch()
                {
                    UniqueId = streamingSession.Id
                }
            });
        }
    }
}
