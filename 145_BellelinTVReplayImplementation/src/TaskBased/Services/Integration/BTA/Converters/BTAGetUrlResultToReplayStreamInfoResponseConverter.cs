/*
 * Turns the result of a BTA get-URL call, plus BTA global data and the caller's supported
 * streaming configurations, into a replay stream info response. Convert branches on the get-URL
 * error flag: errors go through the injected error converter. On success, it looks up the matched
 * media type profile in the global data, maps it to a streaming protocol with the second injected
 * converter, and keeps only supported configurations with that protocol. License acquisition
 * entries are then narrowed to the DRMs those configurations use, and CreateStreamingResource
 * picks the first configuration and its license URL.
 */
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using Model = Bellelin.BTA.Model;
using ReplayError = Bellelin.TVReplay.API.InformationModel.Error;
using BTAResponseGetUrl_v525 = Bellelin.BTA.Model.BTAResponseGetUrl_v525;
using BTAResponseGetGlobalData = Bellelin.BTA.Model.BTAResponseGetGlobalData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA.Converters
{
#pragma warning disable S101
    internal class BTAGetUrlResultToReplayStreamInfoResponseConverter : 
#pragma warning restore S101
        BaseConverter<Tuple<GetUrlResult, GetGlobalDataResult, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse>
    {
        private readonly IConverter<Model.Error, ReplayError> _BTAErrorToErrorConverter;
        private readonly IConverter<Model.T_MediaTypeProfile, StreamingProtocol> _MediaTypeProfileToStreamingProtocolConverter;

        public BTAGetUrlResultToReplayStreamInfoResponseConverter(IConverter<Model.Error, ReplayError> btaErrorToErrorConverter, IConverter<Model.T_MediaTypeProfile, StreamingProtocol> mediaTypeProfileToStreamingProtocolConverter)
        {
            _BTAErrorToErrorConverter = btaErrorToErrorConverter ?? throw new ArgumentNullException(nameof(btaErrorToErrorConverter));
            _MediaTypeProfileToStreamingProtocolConverter = mediaTypeProfileToStreamingProtocolConverter ?? throw new ArgumentNullException(nameof(mediaTypeProfileToStreamingProtocolConverter));
        }
        /// <summary>
        /// All three tuple items must be non-null. A missing item throws ArgumentException with the
        /// variable name as its message, not ArgumentNullException.
        /// </summary>
        protected override ReplayStreamInfoResponse Convert(Tuple<GetUrlResult, GetGlobalDataResult, IReadOnlyList<StreamingConfiguration>> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            GetUrlResult getUrlResult = source.Item1;
            GetGlobalDataResult getGlobalDataResult = source.Item2;
            IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations = source.Item3;
            if (getUrlResult == null)
            {
                throw new ArgumentException(nameof(getUrlResult));
            }
            if (getGlobalDataResult == null)
            {
                throw new ArgumentException(nameof(getGlobalDataResult));
            }
            if (supportedStreamingConfigurations == null)
            {
                throw new ArgumentException(nameof(supportedStreamingConfigurations));
            }
            // Only the error flag decides the path. On success, an empty set of matching
            // configurations returns an UnsupportedStreamingProtocol error before any URL is
            // parsed.
            bool isSuccessfulResponse = !getUrlResult.Response.IsError;
            if (isSuccessfulResponse)
            {
                Tuple<IEnumerable<StreamingConfiguration>,IEnumerable<Model.T_LA>> matchingConfigurations = FilterStreamingConfigurationsAndDrmInfo(getUrlResult, getGlobalDataResult, supportedStreamingConfigurations);
                bool noMatchingProtocol = !matchingConfigurations.Item1.Any();
                
                if (noMatchingProtocol)
                {
                    return new ErrorReplayStreamInfoResponse(global::Bellelin.TVReplay.API.InformationModel.Error.UnsupportedStreamingProtocol);
                }

                IStreamingResource streamingResource = CreateStreamingResource(getUrlResult.Response.BTAResponse, matchingConfigurations);                      
                return ConvertSuccessResponse(getUrlResult, streamingResource);
            }
            
            return ConvertErrorResponse(getUrlResult);
        }

        private SuccessReplayStreamInfoResponse ConvertSuccessResponse(GetUrlResult source, IStreamingResource streamingResource)
        {
            return new SuccessReplayStreamInfoResponse(ConvertToReplayStreamInfo(source, streamingResource));
        }

        /// <summary>
        /// Overridable step. The CSC flag falls back to its type's default when any link in the
        /// response chain is null, and the last constructor argument is always passed as default.
        /// </summary>
        protected virtual ReplayStreamInfo ConvertToReplayStreamInfo(GetUrlResult source, IStreamingResource streamingResource)
        {
            return new ReplayStreamInfo(streamingResource, 
                                                  source?.Response?.BTAResponse?.CscEnabled ?? default, 
                                                  source?.Response?.BTAResponse?.CscUniqueID, 
                                                  default);
        }

        private ErrorReplayStreamInfoResponse ConvertErrorResponse(GetUrlResult source)
        {
            // Reached only when Response.IsError is true; the Error value is handed to the
            // injected converter as is.
            return new ErrorReplayStreamInfoResponse(_BTAErrorToErrorConverter.Convert(source.Response.Error));
        }

        private Tuple<IEnumerable<StreamingConfiguration>, IEnumerable<Model.T_LA>> FilterStreamingConfigurationsAndDrmInfo(GetUrlResult getUrlResult,
                                                                                                               GetGlobalDataResult getGlobalDataResult,
                                                                                                               IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            // With no MTP list in the global data, mediaTypeProfile is null and that null goes to
            // the protocol converter. If the list exists but lacks the matched external id, First
            // throws InvalidOperationException.
            T_MediaTypeProfilesList mtpList = getGlobalDataResult.Response?.BTAResponse?.MTPList;
            T_MatchedMTP matchedMtp = getUrlResult.Response.BTAResponse.MatchedMTP;
            T_MediaTypeProfile mediaTypeProfile = mtpList?.First((mtp) => mtp.Id == matchedMtp.MtpExternalId);
            StreamingProtocol streamingProtocol =_MediaTypeProfileToStreamingProtocolConverter.Convert(mediaTypeProfile);
            // Null configurations and those with another protocol are dropped. For example, with
            // the profile mapped to HLS and supported configurations [HLS+FairPlay, Dash+Widevine,
            // null], only HLS+FairPlay survives.
            var matchingConfigurations = supportedStreamingConfigurations.Where((c) => streamingProtocol == c?.StreamingProtocol).ToList();
            // Stays null when the asset URL carries no license acquisition info. Otherwise it
            // becomes a list, possibly empty, of license entries whose mapped DRM equals the DRM
            // of at least one matching configuration, kept in response order.
            IEnumerable<Model.T_LA> firstMatchingDrmProtocol = null;
            if(getUrlResult.Response.BTAResponse.HttpAssetUrl.LicenseAcquisitionInfo != null)
            {
                firstMatchingDrmProtocol = getUrlResult.Response.BTAResponse.HttpAssetUrl.LicenseAcquisitionInfo.Select(la => new {
                                                                                                                            la,
                                                                                                                            drm = Convert(la.DRMProtocol)
                                                                                                                            })
                                                                                                                            .Where(a => matchingConfigurations.Any(config => config.DrmProtocol == a.drm))
                                                                                                                            .Select(a => a.la)
                                                                                                                            .ToList();
            }
            return Tuple.Create(matchingConfigurations.AsEnumerable(), firstMatchingDrmProtocol);
        }

        /// <summary>
        /// Convert returns earlier when no configuration matches, so from there only a null license
        /// list takes the first branch. That branch yields the asset URL with the first
        /// configuration and no license URL.
        /// </summary>
        private IStreamingResource CreateStreamingResource(Model.BTAResponseGetUrl_v525 btaResponse, Tuple<IEnumerable<StreamingConfiguration>, IEnumerable<Model.T_LA>> matchingConfigurations)
        {
            var firstMatchingDrmProtocol = matchingConfigurations.Item2;
            var streamingConfigurations = matchingConfigurations.Item1;
            if (firstMatchingDrmProtocol == null || streamingConfigurations.Count() == 0) 
            {
                return new StreamingResource(new Uri(btaResponse.HttpAssetUrl.Url), streamingConfigurations.FirstOrDefault());
            }

            StreamingConfiguration firstMatchingConfiguration = streamingConfigurations.First();
            T_LA firstResult = null;
            if (firstMatchingDrmProtocol != null)
            {
                // Seeks the first license entry whose DRM matches the first configuration's DRM,
                // not any matching configuration. For example, configurations [HLS+FairPlay,
                // HLS+Widevine] with entries [Widevine, FairPlay] pick the FairPlay entry.
                firstResult = firstMatchingDrmProtocol.FirstOrDefault(c => Convert(c.DRMProtocol) == firstMatchingConfiguration.DrmProtocol);
            }
            
            var protocol = firstMatchingConfiguration.StreamingProtocol;

            // The returned configuration is rebuilt from the first configuration's protocol and
            // the chosen entry's DRM; when no entry matched, both the license URL and that DRM are
            // null. An LAURL that is not a valid absolute URI makes the Uri constructor throw.
            return new StreamingResource(new Uri(btaResponse.HttpAssetUrl.Url),
                                         firstResult == null ? null : new Uri(firstResult?.LAURL),
                                         new StreamingConfiguration(protocol, Convert(firstResult?.DRMProtocol)));
        }

        /// <summary>
        /// Maps the three recognised BTA DRM values onto the replay model's DrmProtocol and returns
        /// null for anything else, so an unrecognised entry cannot equal a configuration that names
        /// a DRM.
        /// </summary>
        private static DrmProtocol Convert(Model.DRMProtocol source)
        {
            if(source == Model.DRMProtocol.PlayReady)
            {
                return DrmProtocol.PlayReady;
            }
            else if(source == Model.DRMProtocol.Widevine)
            {
                return DrmProtocol.WideVine;
            }
            else if(source == Model.DRMProtocol.FairPlay)
            {
                return DrmProtocol.FairPlay;
            }

            return null;
        }
    }
}
