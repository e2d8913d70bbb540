/*
 * Builds the TV-layer result of opening a streaming session from a GetUrl reply and an optional
 * StartWatch reply. The main constructor passes both HTTP responses to the base and derives Error,
 * preferring the StartWatch error. Only when no error results does it build a session whose
 * concrete type depends on the runtime type of the data model. Each type-specific helper goes
 * through ConvertTo, which tries the streaming-session converter on the StartWatch reply and falls
 * back to a fresh instance. UpdateStreamingSession then copies the URL, DRM data, CSC flag, token
 * expiry and id. A second constructor wraps an already known error with no HTTP responses.
 */
using System;
using System.Linq;
using Selberio.SELTEREL.Json.DynamicLoad;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using DateTime = System.DateTime;
using Error = Bellelin.TV.DataModel.Error;
using StreamingSession = Bellelin.TV.BTAIntegration.Model.StreamingSession;

namespace Bellelin.TV.BTAIntegration.Services.StreamingSessionService {
    public class OpenStreamingSessionResult<T> : Bellelin.TV.Services.StreamingSessionService.Base.OpenStreamingSessionResult
    {
        /// <summary>
        /// The base call runs before the null checks below, so both responses are read with
        /// null-conditionals. A missing StartWatch result puts a null entry in the array.
        /// </summary>
        public OpenStreamingSessionResult(T dataModel, GetUrlResult getUrlResult, StartWatchResult startWatchResult) 
            : base(new []
                   {
                       getUrlResult?.Response?.HttpResponse,
                       startWatchResult?.Response?.HttpResponse,
                   })
        {
            if (dataModel == null)
                throw new ArgumentNullException(nameof(dataModel));
            if (getUrlResult == null)
                throw new ArgumentNullException(nameof(getUrlResult));
            Error = ConvertToError(getUrlResult, startWatchResult);
            if (Error == null)
                StreamingSession = ConvertValidResponse(dataModel, getUrlResult, startWatchResult);
        }
        public OpenStreamingSessionResult(Error error) 
            : base(new HttpResponse[] {})
        {
            Error = error ?? throw new System.ArgumentNullException(nameof(error));
        }
        /// <summary>
        /// T is unconstrained, so the model is cast to object before pattern matching. If a model
        /// implements several of these interfaces, the first matching case wins, and an unmatched
        /// type throws NotImplementedException naming T.
        /// </summary>
        protected virtual StreamingSession ConvertValidResponse(T dataModel, GetUrlResult getUrlRes, StartWatchResult startWatchRes)
        {
            switch ((object)dataModel)
            {
                case IChannelDataModel channel: return ConvertToChannelStreamingSession(channel, getUrlRes, startWatchRes);
                case IAiringDataModel airing: return ConvertToAiringStreamingSession(airing, getUrlRes, startWatchRes);
                case IRecordingDataModel recording: return ConvertToRecordingStreamingSession(recording, getUrlRes, startWatchRes);
                case IVODDataModel vod: return ConvertToVODStreamingSession(vod, getUrlRes, startWatchRes);
                default: throw new NotImplementedException(typeof (T).ToString());
            }
        }

        private static StreamingSession ConvertToChannelStreamingSession(IChannelDataModel channel, GetUrlResult getUrlRes, StartWatchResult startWatchRes)
        {
            var streamingSession = ConvertTo<ChannelStreamingSession>(getUrlRes, startWatchRes);
            streamingSession.Channel = channel;

            return streamingSession;
        }
        private static StreamingSession ConvertToAiringStreamingSession(IAiringDataModel airing, GetUrlResult getUrlRes, StartWatchResult startWatchRes)
        {
            // GracePeriod is taken as seconds, so 300 becomes a 5-minute EndGracePeriod. Missing
            // catch-up info leaves it null. This assumes Response.BTAResponse is non-null.
            var gracePeriod = getUrlRes.Response.BTAResponse.CatchUpInfo?.GracePeriod;
            TimeSpan? gracePeriodTime = gracePeriod != null ? (TimeSpan?) TimeSpan.FromSeconds(gracePeriod.Value) : null;

            var streamingSession = ConvertTo<AiringStreamingSession>(getUrlRes, startWatchRes);
            streamingSession.EndGracePeriod = gracePeriodTime;
            streamingSession.Airing = airing;

            return streamingSession;
        }
        private static StreamingSession ConvertToRecordingStreamingSession(IRecordingDataModel recording, GetUrlResult getUrlRes, StartWatchResult startWatchRes)
        {
            var streamingSession = ConvertTo<RecordingStreamingSession>(getUrlRes, startWatchRes);
            streamingSession.Recording = recording;

            return streamingSession;
        }
        private static StreamingSession ConvertToVODStreamingSession(IVODDataModel vod, GetUrlResult getUrlRes, StartWatchResult startWatchRes)
        {
            var streamingSession = ConvertTo<VODStreamingSession>(getUrlRes, startWatchRes);
            streamingSession.VOD = vod;

            return streamingSession;
        }

        protected virtual Error ConvertToError(GetUrlResult getUrlRes, StartWatchResult startWatchRes)
        {
            // A StartWatch error takes precedence over a GetUrl error. The GetUrl error is
            // converted only when StartWatch is absent or its error converts to null.
            return ConverterFactory.ErrorConverter.Convert(startWatchRes?.Response?.Error) ??
                ConverterFactory.ErrorConverter.Convert(getUrlRes.Response.Error);
        }

        private static TStreamingSession ConvertTo<TStreamingSession>(GetUrlResult getUrlRes, StartWatchResult startWatchRes)
            where TStreamingSession : StreamingSession, new()
        {
            // The shared converter is cast to the requested session type. A converter that does
            // not implement that pairing throws InvalidCastException here.
            var session = ((IConverter<StartWatchResult, TStreamingSession>)ConverterFactory.StreamingSessionConverter).Convert(startWatchRes);
            // When conversion yields nothing, a bare session is created. It gets a local GUID only
            // if StartWatch never ran, because otherwise the backend id is applied in
            // UpdateStreamingSession.
            if (session == null)
            {
                session = new TStreamingSession();
                // Since no response from backend, use a local guid as id.
                if (startWatchRes == null)
                {
                    session.SetId(Guid.NewGuid().ToString());
                }
            }
            return UpdateStreamingSession(startWatchRes, getUrlRes.Response.BTAResponse, session);
        }
        private static TStreamingSession UpdateStreamingSession<TStreamingSession>(StartWatchResult startWatchRes, BTAResponseGetUrl_v525 btaRes, TStreamingSession session)
            where TStreamingSession : StreamingSession
        {
            // Without asset URL info, Url, DrmAcquisitionInfos and TokenInfo all stay unset or
            // null.
            var urlInfo = btaRes.T_HTTPAssetURL;

            if (urlInfo != null)
                session.Url = new Uri(urlInfo.URL);

            session.IsCSCEnabled = btaRes.CSCenabled;
            // Each license acquisition entry becomes one DrmAcquisitionInfo. An LAURL that is not
            // a valid absolute URI makes the Uri constructor throw UriFormatException.
            session.DrmAcquisitionInfos = urlInfo?.LicenseAcquisitionInfo?.Select(info => new DrmAcquisitionInfo
                                                                                          {
                                                                                              DrmProtocol = new DrmProtocolConverter().Convert(info.DRMProtocol),
                                                                                              LicenseAcquisitionUrl = new Uri(info.LAURL)
                                                                                          }).ToList();

            double d;
            // TokenExpiry is a string read as seconds with the current culture, so "3600" gives a
            // one-hour expiry. An unparsable value leaves TokenInfo unset.
            if (urlInfo?.TokenExpiry != null && Double.TryParse(urlInfo.TokenExpiry, out d))
                session.TokenInfo = new TokenInfo
                                    {
                                        Expiry = TimeSpan.FromSeconds(d)
                                    };

            // The backend's UniqueId overwrites any id the converter set.
            if (startWatchRes != null)
            {
                // If there was a response from backend already, use the id from that response.
                session.SetId(startWatchRes.Response.BTAResponse.UniqueId);
            }
            return session;
        }
    }
}
