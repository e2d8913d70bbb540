using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.Replay.SDK.API.Model;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.Models;
using Bellelin.TVReplay.Implementation.TaskBased.FactoryPattern;
using Bellelin.TVReplay.Implementation.TaskBased.InformationModel;
using Error = Bellelin.TVReplay.API.InformationModel.Error;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.µService.Converters
{
    /// <summary>
    /// Turns the answer of the replay microservice, with the caller's supported streaming
    /// configurations, into a success response carrying the stream resource and copy-protection
    /// data, or an error response. The helper converters come from SingletonFactory (none of them
    /// depends on this one).
    /// </summary>
    internal class ReplayResponseToReplayStreamInfoResponseConverter :
        BaseConverter<Tuple<IReplayResponse, IReadOnlyList<StreamingConfiguration>>, ReplayStreamInfoResponse>
    {
        protected override ReplayStreamInfoResponse Convert(Tuple<IReplayResponse, IReadOnlyList<StreamingConfiguration>> source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            IReplayResponse replayResponse = source.Item1 ?? throw new ArgumentException(nameof(source.Item1));
            IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations = source.Item2 ?? throw new ArgumentException(nameof(source.Item2));

            switch (replayResponse)
            {
                case Response200 success:
                    return ConvertSuccessResponse(success.Content, supportedStreamingConfigurations);
                case Response403 forbidden:
                    return new ErrorReplayStreamInfoResponse(SingletonFactory.ForbiddenReasonToErrorConverter.Convert(forbidden.Content.Reason) ?? Error.OperationForbidden);
                case Response400 _:
                    return new ErrorReplayStreamInfoResponse(Error.InvalidParameters);
                case Response401 _:
                    return new ErrorReplayStreamInfoResponse(Error.ConsumerNotAuthorized);
                case Response404 _:
                    return new ErrorReplayStreamInfoResponse(Error.UnknownRequestedResource);
                case Response500 _:
                    return new ErrorReplayStreamInfoResponse(Error.InternalFailure);
                case Response502 _:
                case Response503 _:
                case Response504 _:
                    return new ErrorReplayStreamInfoResponse(Error.NotAvailable);
                default:
                    return new ErrorReplayStreamInfoResponse(Error.OperationFailed);
            }
        }

        /// <summary>
        /// The DRM system decides the protocols the stream is served in; without DRM data every
        /// supported configuration fits. The first fitting configuration decides the protocol, and
        /// its DRM protocol picks the licence URL.
        /// </summary>
        private static ReplayStreamInfoResponse ConvertSuccessResponse(SuccessResponse content, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations)
        {
            IEnumerable<StreamingProtocol> servedProtocols = content.Drm == null
                ? null
                : SingletonFactory.DrmSystemIdToStreamingProtocolConverter.Convert(content.Drm.SystemId);
            List<StreamingConfiguration> matchingConfigurations = supportedStreamingConfigurations
                .Where(c => c != null && (servedProtocols == null || servedProtocols.Contains(c.StreamingProtocol)))
                .ToList();
            if (!matchingConfigurations.Any())
            {
                return new ErrorReplayStreamInfoResponse(Error.UnsupportedStreamingProtocol);
            }

            StreamingConfiguration firstMatchingConfiguration = matchingConfigurations.First();
            var streamUrl = new Uri(content.Url);
            IStreamingResource streamingResource;
            DrmLicenseAcqUrl[] licenseAcqUrls = content.Drm?.LicenseAcqUrls;
            if (licenseAcqUrls == null)
            {
                streamingResource = new StreamingResource(streamUrl, firstMatchingConfiguration);
            }
            else
            {
                DrmLicenseAcqUrl licenseAcqUrl = licenseAcqUrls.FirstOrDefault(l => SingletonFactory.ReplaySdkProtocolToReplayDrmProtocolConverter.Convert(l.Protocol) == firstMatchingConfiguration.DrmProtocol);
                streamingResource = licenseAcqUrl == null
                    ? new StreamingResource(streamUrl, new StreamingConfiguration(firstMatchingConfiguration.StreamingProtocol))
                    : new StreamingResource(streamUrl,
                                            licenseAcqUrl.Url,
                                            new StreamingConfiguration(firstMatchingConfiguration.StreamingProtocol, SingletonFactory.ReplaySdkProtocolToReplayDrmProtocolConverter.Convert(licenseAcqUrl.Protocol)));
            }

            return new SuccessReplayStreamInfoResponse(new ReplayStreamInfo(streamingResource, content.Csc != null, content.Csc?.StreamId?.Value, content.AiringStart));
        }
    }
}
