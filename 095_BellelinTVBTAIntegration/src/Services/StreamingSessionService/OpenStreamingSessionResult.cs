/*
 * Builds the result of opening a streaming session from the BTA getUrl response, an optional
 * startWatch response and the global media-type-profile list. The result is either a session for a
 * channel, airing, recording, VOD or VOD variant, or an Error. The main constructor validates its
 * inputs and takes Error from the two responses. Only when there is no error does it dispatch on
 * the data model's runtime type. Each builder first narrows the caller's streaming configurations
 * to the profile the server matched, which also prunes license entries in place and may set Error.
 * A shared helper then fills URL, DRM info, token expiry and id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Bellelin.BTA;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Enumeration;
using Bellelin.TV.Services.StreamingSessionService.Base;
using Bellelin.TV.VODCatalog.API;
using BaseOpenStreamingSessionResult = Bellelin.TV.Services.StreamingSessionService.Base.OpenStreamingSessionResult;
using StreamingSession = Bellelin.TV.BTAIntegration.Model.StreamingSession;
using Error = Bellelin.TV.DataModel.Error;
using ChannelStreamingSession = Bellelin.TV.BTAIntegration.Model.ChannelStreamingSession;
using AiringStreamingSession = Bellelin.TV.BTAIntegration.Model.AiringStreamingSession;
using RecordingStreamingSession = Bellelin.TV.BTAIntegration.Model.RecordingStreamingSession;
using VODStreamingSession = Bellelin.TV.BTAIntegration.Model.VODStreamingSession;

namespace Bellelin.TV.BTAIntegration.Services.StreamingSessionService
{
    public class OpenStreamingSessionResult<T> : BaseOpenStreamingSessionResult
    {
        /// <summary>
        /// The HTTP responses of getUrl and startWatch go to the base, and either may be null.
        /// startWatchResult is optional: without it only the getUrl error counts, and the session
        /// id falls back to a random GUID when the converter returns nothing.
        /// </summary>
        public OpenStreamingSessionResult(T dataModel, GetUrlResult getUrlResult, GetGlobalDataResult getGlobalDataResult, StartWatchResult startWatchResult, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations) : base(getUrlResult?.Response?.HttpResponse, startWatchResult?.Response?.HttpResponse)
        {
            if (dataModel == null)
            {
                throw new ArgumentNullException(nameof(dataModel));
            }

            if (getUrlResult == null)
            {
                throw new ArgumentNullException(nameof(getUrlResult));
            }

            if (getGlobalDataResult == null)
            {
                throw new ArgumentNullException(nameof(getGlobalDataResult));
            }

            if (supportedStreamingConfigurations == null)
            {
                throw new ArgumentNullException(nameof(supportedStreamingConfigurations));
            }

            // An empty list would always end in a NoResourceFoundForGivenStreamingConfigurations
            // error later, so it is rejected here as invalid input.
            if (supportedStreamingConfigurations.Count == 0)
            {
                throw new ArgumentException("No supported streaming configurations were passed");
            }

            // An error from the responses wins over building a session: when the conversion yields
            // one, StreamingSession stays unset.
            Error = ConvertToError(getUrlResult, startWatchResult);

            if (Error == null)
            {
                // The builder can still set Error itself when no configuration matches, and then
                // returns null, so a result on this path may have Error set and no session.
                StreamingSession = ConvertValidResponse(dataModel, getUrlResult, getGlobalDataResult, startWatchResult, supportedStreamingConfigurations);
            }
        }

        /// <summary>
        /// Error-only result that passes no HTTP responses to the base; a null error throws.
        /// </summary>
        public OpenStreamingSessionResult(Error error) : base()
        {
            Error = error ?? throw new ArgumentNullException(nameof(error));
        }

        /// <summary>
        /// Dispatches on the runtime type of dataModel, so T only shows up in the exception
        /// message. Cases are tried in order and the first matching interface wins: a model
        /// implementing both IChannelDataModel and IAiringDataModel becomes a channel session. Any
        /// other type throws NotImplementedException, and subclasses can override this method to
        /// handle more model types.
        /// </summary>
        protected virtual StreamingSession ConvertValidResponse(T dataModel, GetUrlResult getUrlRes, GetGlobalDataResult getGlobalDataResult, StartWatchResult startWatchRes, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            switch (dataModel)
            {
                case IChannelDataModel channel:
                    return ConvertToChannelStreamingSession(channel, getUrlRes, getGlobalDataResult, startWatchRes, supportedStreamingConfigurations);

                case IAiringDataModel airing:
                    return ConvertToAiringStreamingSession(airing, getUrlRes, getGlobalDataResult, startWatchRes, supportedStreamingConfigurations);

                case IRecordingDataModel recording:
                    return ConvertToRecordingStreamingSession(recording, getUrlRes, getGlobalDataResult, startWatchRes, supportedStreamingConfigurations);

                case IVODDataModel vod:
                    return ConvertToVODStreamingSession(vod, getUrlRes, getGlobalDataResult, startWatchRes, supportedStreamingConfigurations);
                case IVODVariant vodVariant:
                    return ConvertToVODVariantStreamingSession(vodVariant, getUrlRes, getGlobalDataResult, startWatchRes, supportedStreamingConfigurations);
                default:
                    throw new NotImplementedException(typeof(T).ToString());
            }
        }

        private StreamingSession ConvertToChannelStreamingSession(IChannelDataModel channel, GetUrlResult getUrlRes, GetGlobalDataResult getGlobalDataResult, StartWatchResult startWatchRes, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            // The filtered list replaces the caller's list. The filter also removes license
            // entries from the getUrl response that match no kept configuration, and
            // CreateDrmAcquisitionInfo reads those entries afterwards. The other builders start
            // with the same two steps.
            supportedStreamingConfigurations = CheckStreamingConfigurationMatches(getUrlRes.Response.BTAResponse, getGlobalDataResult.Response.BTAResponse, supportedStreamingConfigurations);
            // An empty filter result has just set Error; returning null leaves StreamingSession
            // unset.
            if (Error != null) return null;

            ChannelStreamingSession channelStreamingSession = ConvertTo<ChannelStreamingSession>(getUrlRes, startWatchRes, supportedStreamingConfigurations);
            channelStreamingSession.Channel = channel;

            return channelStreamingSession;
        }
        private StreamingSession ConvertToAiringStreamingSession(IAiringDataModel airing, GetUrlResult getUrlRes, GetGlobalDataResult getGlobalDataResult, StartWatchResult startWatchRes, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            supportedStreamingConfigurations = CheckStreamingConfigurationMatches(getUrlRes.Response.BTAResponse, getGlobalDataResult.Response.BTAResponse, supportedStreamingConfigurations);
            if (Error != null) return null;

            // The grace period is in seconds and may be missing at each level of the catch-up
            // info. For example, 300 becomes a 5-minute EndGracePeriod, while a missing value
            // leaves it null.
            var gracePeriod = getUrlRes.Response.BTAResponse.CatchUpInfo?.ProgramBasedInfo?.GracePeriod;
            TimeSpan? endGracePeriodTimeSpan = gracePeriod.HasValue ? TimeSpan.FromSeconds(gracePeriod.Value) : (TimeSpan?)null;

            AiringStreamingSession airingStreamingSession = ConvertTo<AiringStreamingSession>(getUrlRes, startWatchRes, supportedStreamingConfigurations);
            airingStreamingSession.EndGracePeriod = endGracePeriodTimeSpan;
            airingStreamingSession.Airing = airing;
            return airingStreamingSession;
        }
        private StreamingSession ConvertToRecordingStreamingSession(IRecordingDataModel recording, GetUrlResult getUrlRes, GetGlobalDataResult getGlobalDataResult, StartWatchResult startWatchRes, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            supportedStreamingConfigurations = CheckStreamingConfigurationMatches(getUrlRes.Response.BTAResponse, getGlobalDataResult.Response.BTAResponse, supportedStreamingConfigurations);
            if (Error != null) return null;

            RecordingStreamingSession recordingStreamingSession = ConvertTo<RecordingStreamingSession>(getUrlRes, startWatchRes, supportedStreamingConfigurations);
            recordingStreamingSession.Recording = recording;

            // PVR timing deltas are in milliseconds. StartOffset needs both start deltas, and
            // Duration also needs the stop delta. For example, asset start 1000 and user start
            // 60000 give a StartOffset of 61 s; with stop 3661000, Duration is 3661000 − 61000 =
            // 3600000 ms, one hour. Missing values leave these fields as the converter set them.
            var daseStartDelta = getUrlRes.Response.BTAResponse.UrlPvrTiming?.AssetStartDeltaMs;
            var dataUserRecordingStartDelta = getUrlRes.Response.BTAResponse.UrlPvrTiming?.UserRecordingStartDeltaMs;
            var dataRecordingDurationDelta = getUrlRes.Response.BTAResponse.UrlPvrTiming?.UserRecordingStopDeltaMs;

            if (daseStartDelta.HasValue && dataUserRecordingStartDelta.HasValue)
            {
                recordingStreamingSession.StartOffset = TimeSpan.FromMilliseconds(daseStartDelta.Value + dataUserRecordingStartDelta.Value);

                if (dataRecordingDurationDelta.HasValue)
                {
                    recordingStreamingSession.Duration = TimeSpan.FromMilliseconds(dataRecordingDurationDelta.Value - (dataUserRecordingStartDelta.Value + daseStartDelta.Value));
                }
            }

            return recordingStreamingSession;
        }
        private StreamingSession ConvertToVODStreamingSession(IVODDataModel vod, GetUrlResult getUrlRes, GetGlobalDataResult getGlobalDataResult, StartWatchResult startWatchRes, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            supportedStreamingConfigurations = CheckStreamingConfigurationMatches(getUrlRes.Response.BTAResponse, getGlobalDataResult.Response.BTAResponse, supportedStreamingConfigurations);
            if (Error != null) return null;

            VODStreamingSession vodStreamingSession = ConvertTo<VODStreamingSession>(getUrlRes, startWatchRes, supportedStreamingConfigurations);
            vodStreamingSession.VOD = vod;

            return vodStreamingSession;
        }
        private StreamingSession ConvertToVODVariantStreamingSession(IVODVariant vodVariant, GetUrlResult getUrlRes, GetGlobalDataResult getGlobalDataResult, StartWatchResult startWatchRes, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            supportedStreamingConfigurations = CheckStreamingConfigurationMatches(getUrlRes.Response.BTAResponse, getGlobalDataResult.Response.BTAResponse, supportedStreamingConfigurations);
            if (Error != null) return null;

            VODVariantStreamingSession vodVariantStreamingSession = ConvertTo<VODVariantStreamingSession>(getUrlRes, startWatchRes, supportedStreamingConfigurations);
            if (vodVariantStreamingSession == null)
                throw new Exception("No valid VODVariantStreamingSession could be created from the given getURL response");
            vodVariantStreamingSession.VODVariant = vodVariant;

            return vodVariantStreamingSession;
        }

        /// <summary>
        /// startWatchRes and its Response may be null and are passed on as null. Whenever that
        /// conversion yields null, the getUrl error is used instead.
        /// </summary>
        protected virtual Error ConvertToError(GetUrlResult getUrlRes, StartWatchResult startWatchRes)
        {
            // The error of the startWatch response take precedence
            return ConverterFactory.ErrorConverter.Convert(startWatchRes?.Response?.Error) ?? ConverterFactory.ErrorConverter.Convert(getUrlRes.Response.Error);
        }

        /// <summary>
        /// The shared converter is cast through object to the interface for this concrete session
        /// type. That compiles for any TStreamingSession, but it throws InvalidCastException at
        /// runtime if the converter lacks the interface. A null conversion yields a blank session,
        /// which gets a random GUID id only when there is no startWatch result; otherwise
        /// UpdateStreamingSession takes the id from the startWatch response.
        /// </summary>
        private TStreamingSession ConvertTo<TStreamingSession>(GetUrlResult getUrlRes, StartWatchResult startWatchRes, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations) where TStreamingSession : StreamingSession, new()
        {
            TStreamingSession streamingSession = ((IConverter<StartWatchResult, TStreamingSession>)(object)ConverterFactory.StreamingSessionConverter).Convert(startWatchRes);
            if (streamingSession == null)
            {
                streamingSession = new TStreamingSession();
                if (startWatchRes == null)
                {
                    streamingSession.SetId(Guid.NewGuid().ToString());
                }
            }

            return UpdateStreamingSession(startWatchRes,
                getUrlRes.Response.BTAResponse,
                streamingSession,
                supportedStreamingConfigurations);
        }

        /// <summary>
        /// Applies the getUrl response on top of the converted session. DRM info and streaming
        /// protocol are set only when the server matched a media-type profile; otherwise they keep
        /// what the converter set. URL and token expiry need an HTTP asset URL, while CSC is always
        /// copied.
        /// </summary>
        private TStreamingSession UpdateStreamingSession<TStreamingSession>(StartWatchResult startWatchRes, BTAResponseGetUrl_v525 btaRes, TStreamingSession session, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations) where TStreamingSession : StreamingSession
        {
            if (btaRes.MatchedMTP != null)
            {
                var drmAcquisitionInfoAndStreamingProtocol = CreateDrmAcquisitionInfo(btaRes, supportedStreamingConfigurations);
                session.DrmAcquisitionInfo = drmAcquisitionInfoAndStreamingProtocol.Item1;
                session.StreamingProtocol = drmAcquisitionInfoAndStreamingProtocol.Item2;
            }

            T_HTTPAssetURL httpAssetUrl = btaRes.HttpAssetUrl;
            if (httpAssetUrl != null)
            {
                session.Url = new Uri(httpAssetUrl.Url);
            }

            session.IsCSCEnabled = btaRes.CscEnabled;
            if (httpAssetUrl != null)
            {
                // The expiry DateTime is turned into a millisecond count by the BTA extension
                // method and stored as a TimeSpan of that length.
                DateTime expiry = httpAssetUrl.TokenExpiry;
                long totalMillisecondsExpiry = Bellelin.BTA.ExtensionMethods.TotalMillisecondsSince1970Jan1st(expiry);

                session.TokenInfo = new TokenInfo()
                {
                    Expiry = TimeSpan.FromMilliseconds(totalMillisecondsExpiry)
                };
            }

            // Runs last so that the startWatch unique id overrides any id the converter set.
            if (startWatchRes != null)
            {
                session.SetId(startWatchRes.Response.BTAResponse.UniqueId);
            }

            return session;
        }

        /// <summary>
        /// Without a matched profile, every supported configuration passes and license entries are
        /// left untouched. Otherwise the matched profile is looked up in the global list by
        /// external id and converted to a streaming protocol, and only configurations with that
        /// protocol are kept. License entries in the getUrl response whose DRM protocol matches
        /// none of them are removed in place. For example, configurations (P1,D1) and (P2,D2) with
        /// a profile mapping to P1 keep only (P1,D1) and drop the license entries for D2.
        /// </summary>
        static IReadOnlyList<StreamingConfiguration> FilterDrmInfoAndStreamingConfigurations(BTAResponseGetUrl_v525 getUrlResult, BTAResponseGetGlobalData getGlobalDataResult,IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            IConverter<T_MediaTypeProfile, StreamingProtocol> streamingProtocolConverter = new T_MatchedMTPToStreamingProtocolConverter();
            T_MediaTypeProfilesList mediaTypeProfilesList = getGlobalDataResult.MTPList;

            T_MatchedMTP matchedMtp = getUrlResult.MatchedMTP;

            if (matchedMtp == null)
            {
                return supportedStreamingConfigurations;
            }

            // First throws InvalidOperationException when the matched id is not in the global
            // list, so the global data must contain every profile that getUrl can return.
            T_MediaTypeProfile resultMtp = mediaTypeProfilesList.First(mtp => mtp.Id == matchedMtp.MtpExternalId);
            StreamingProtocol resultStreamingProtocol = streamingProtocolConverter.Convert(resultMtp);

            // Filter on returned mediatypeprofiles
            IEnumerable<StreamingConfiguration> matchingConfigurations = supportedStreamingConfigurations.Where(c => resultStreamingProtocol == c.StreamingProtocol);
            // And filter what is in the getURLresult

            getUrlResult.HttpAssetUrl.LicenseAcquisitionInfo?.RemoveAll(info => !matchingConfigurations.Any(config => ConverterFactory.BTAToDataDrmProtocolConverter.Convert(info.DRMProtocol) == config.DrmProtocol));

            // Materialised so callers get a fixed list instead of re-running the lazy Where.
            return matchingConfigurations.ToList();
        }

        /// <summary>
        /// Only the first kept configuration matters: its streaming protocol is returned, plus DRM
        /// info when a remaining license entry has its DRM protocol. Without license info or
        /// configurations, DRM info is null and the protocol is the first configuration's, or null
        /// when there is none.
        /// </summary>
        Tuple<DrmAcquisitionInfo, StreamingProtocol> CreateDrmAcquisitionInfo(BTAResponseGetUrl_v525 btaResponse, IReadOnlyList<StreamingConfiguration> matchingConfigurations)
        {
            // Intentionally do not check if the MatchedMTP matches a configuration in supportedStreamingConfigurations.
            if (btaResponse.HttpAssetUrl.LicenseAcquisitionInfo == null || matchingConfigurations.Count == 0) return Tuple.Create<DrmAcquisitionInfo, StreamingProtocol>(null, matchingConfigurations.FirstOrDefault()?.StreamingProtocol);

            StreamingConfiguration firstMatchingConfiguration = matchingConfigurations.First();

            // Check if the localy configured config protocol exists in the URL
            T_LA btaLicenseAcquisitionInfo = btaResponse.HttpAssetUrl.LicenseAcquisitionInfo?.FirstOrDefault(c => ConverterFactory.BTAToDataDrmProtocolConverter.Convert(c.DRMProtocol) == firstMatchingConfiguration.DrmProtocol);

            if (btaLicenseAcquisitionInfo == null)
            {
                return Tuple.Create<DrmAcquisitionInfo, StreamingProtocol>(null, firstMatchingConfiguration.StreamingProtocol);
            }

            // Null when the response has no matched DRM instance; the DRM info is still created.
            string drmClientDeviceId = btaResponse.MatchedDrmInstance?.ClientDeviceId;

            DrmAcquisitionInfo drmAcquisitionInfo = new DrmAcquisitionInfo()
            {
                DrmProtocol = ConverterFactory.BTAToDataDrmProtocolConverter.Convert(btaLicenseAcquisitionInfo?.DRMProtocol),
                LicenseAcquisitionUrl = new Uri(btaLicenseAcquisitionInfo?.LAURL),
                DRMClientDeviceID = drmClientDeviceId
            };

            return Tuple.Create(drmAcquisitionInfo, firstMatchingConfiguration.StreamingProtocol);
        }

        /// <summary>
        /// Records a NoResourceFoundForGivenStreamingConfigurations error on this result when
        /// nothing matches, yet still returns the empty list, so each builder checks Error right
        /// after calling it.
        /// </summary>
        IReadOnlyList<StreamingConfiguration> CheckStreamingConfigurationMatches(BTAResponseGetUrl_v525 getUrlRes, BTAResponseGetGlobalData getGlobalDataResult, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            var matchingConfigurations = FilterDrmInfoAndStreamingConfigurations(getUrlRes, getGlobalDataResult, supportedStreamingConfigurations);
            if (!matchingConfigurations.Any())
            {
                Error = new Error
                {
                    Code = ErrorCode.NoResourceFoundForGivenStreamingConfigurations, Details = "No resource was found that matched any of the provided streaming configurations."
                };
            }
            return matchingConfigurations;
        }
    }
}
