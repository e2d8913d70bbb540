using System;
using Bellelin.Core.Container;
using Bellelin.TV.Core;
using Bellelin.BTA.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.DataCollection.Messages.Parts;
using Bellelin.TV.Core.Conversion;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DataCollection.Messages;
using Bellelin.TV.Instrumentation.DownloadMessages;
using Bellelin.TV.DataCollection.DownloadToGo;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    /// <summary>
    /// Builds a VOD download event from an enriched message that wraps a completed download.
    /// </summary>
    internal class EnrichedBaseMessageToVodDownloadEventMessageConverter : BaseConverter<EnrichedBaseMessage, VodDownloadEventMessage>
    {
        public static readonly EnrichedBaseMessageToVodDownloadEventMessageConverter Instance = new EnrichedBaseMessageToVodDownloadEventMessageConverter();
        private readonly IConverter<T_VQI, QualityProfile> _VqiToQualityProfileConverter;

        private EnrichedBaseMessageToVodDownloadEventMessageConverter()
        {
            _VqiToQualityProfileConverter = VqiToQualityProfileConverter.Instance;
        }

        protected override VodDownloadEventMessage Convert(EnrichedBaseMessage source)
        {
            if(source == null)
            {
                throw new ArgumentNullException("source");
            }
            // Only completed-download messages are accepted; any other message type is rejected
            // with an argument exception.
            if(!(source.Message is VodDownloadCompletedMessage downloadCompletedMessage))
            {
                throw new ArgumentException("Invalid message type.", "source");
            }

            // prepare agent specific message parts
            var macAddress = source.MACAddress;
            var systemInformation = source.SystemInformation;
            var ipAddress = source.IPAddress;
            var oAuthClient = source.OAuthClient;
            var btaAccountInformation = source.BTAAccountInformation;
            var vodType = source.VodType;
            // Device property is "Manufacturer_Model", for example "Acme_Box1"; null when system
            // information is missing.
            var deviceProperty = systemInformation != null ? $"{systemInformation?.Manufacturer}_{systemInformation?.Model}" : null;
            var agentSpecificMessagePartData = new AgentSpecificMessagePartData(
                macAddress: macAddress,
                device: systemInformation?.UniqueDeviceId,
                deviceProperty: deviceProperty,
                firmwareVersion: systemInformation?.OSVersion.ToString(),
                applicationVersion: systemInformation?.AppVersion.ToString(),
                commonCodeVersion: ExtensionMethods.GetCommonCodeVersion(),
                ipAddress: ipAddress,
                room: systemInformation?.SystemName,
                oAuth2ClientId: oAuthClient?.ClientId,
                householdId: btaAccountInformation?.HouseHoldId.ToString(),
                location: btaAccountInformation?.LocationName,
                site: btaAccountInformation?.Site,
                subscriberType: btaAccountInformation?.SubscriberType.ToString(),
                accessDevice: $"{systemInformation?.OSVersion.ToString()}_{deviceProperty}",
                audio1: Language.Off,
                audio2: Language.Off,
                subtitle1: Language.Off,
                subtitle2: Language.Off
                );

            // A completed download is reported as a successful download handling with no elapsed
            // time.
            var downloadEventSpecificMessageParts = new DownloadEventSpecificMessageParts(
                downloadHandlingParameter: new SuccessHandlingParameter(
                    downloadHandlingType: HandlingType.Download,
                    timeSpanSinceEventTriggered: null
                    ));

            // prepare onDemand specific message parts
            var vod = (downloadCompletedMessage.VodIdentifier as IContainer<Tuple<T_Movie, T_Pricing>>)?.ContainedItem.Item1;
            var movieDetailLevel100 = vod.MovieDetailLevel100;
            var onDemandSpecificMessageParts = new OnDemandSpecificMessagePartData(
                title: movieDetailLevel100?.Title,
                groupTitle: movieDetailLevel100?.GroupTitle,
                vodSystemId: movieDetailLevel100 != null ? movieDetailLevel100.Id.ToString() : null,
                vodExternalId: movieDetailLevel100?.ExternalId,
                vodAssetId: movieDetailLevel100?.ExternalId,
                genre: movieDetailLevel100?.Genre,
                superGenre: movieDetailLevel100?.SuperGenre,
                seriesTitle: movieDetailLevel100?.SeriesTitle,
                seasonNumber: (uint?)movieDetailLevel100?.SeasonNumber,
                episodeNumber: (uint?)movieDetailLevel100?.EpisodeNumber,
                viewType: vodType,
                itemType: vod.GetItemType(),
                qualityProfile: _VqiToQualityProfileConverter.Convert(movieDetailLevel100?.VideoQuality)
                );
            
            // prepare quota event specific message parts 
            var quotaEventSpecificMessageParts = new QuotaEventSpecificMessageParts(
                viewedDurationMilliseconds: 0,
                downloadDurationMilliseconds: 0
                );

            var message = new VodDownloadEventMessage(
                dateTime: downloadCompletedMessage.MessageInitiationTime,
                agentSpecificMessageParts: agentSpecificMessagePartData,
                downloadEventSpecificMessageParts: downloadEventSpecificMessageParts,
                onDemandSpecificMessageParts: onDemandSpecificMessageParts,
                quotaEventSpecificMessageParts: quotaEventSpecificMessageParts
                );
          

            return message;
        }
    }
}
