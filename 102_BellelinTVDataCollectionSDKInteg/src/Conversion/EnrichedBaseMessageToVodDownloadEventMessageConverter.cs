/*
 * Turns an enriched message whose base message is a completed VOD download into a download event
 * message. Convert checks the input, then builds four parts in turn. These are agent data from
 * device, network and account context, a successful download handling parameter, on-demand data
 * from the movie carried in the download identifier, and a quota part with both counts at zero.
 * The parts are joined under the download message's initiation time as the event time. Missing
 * context values become null fields, not errors.
 */
using System;
using Bellelin.Core.Container;
using Bellelin.TV.Core;
using Bellelin.BTA.Model;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.DataCollection.Messages.Parts;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DataCollection.Messages;
using Bellelin.TV.Instrumentation.DownloadMessages;
using Bellelin.TV.DataCollection.DownloadToGo;
using Language = Bellelin.TV.DataCollection.Language;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    internal class EnrichedBaseMessageToVodDownloadEventMessageConverter : BaseConverter<EnrichedBaseMessage, VodDownloadEventMessage>
    {
        public static readonly EnrichedBaseMessageToVodDownloadEventMessageConverter Instance = new EnrichedBaseMessageToVodDownloadEventMessageConverter();
        /// <summary>
        /// Maps the movie's video quality to a quality profile; it is set once, in the constructor,
        /// to the shared VqiToQualityProfileConverter.
        /// </summary>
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
            // Any other message type is rejected with ArgumentException, so this converter must be
            // used only for download-completed messages.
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
            // Hardware type is manufacturer and model joined by an underscore, so "Acme" and "X1"
            // give "Acme_X1"; it is null when no system information is present.
            var deviceProperty = systemInformation != null ? $"{systemInformation?.Manufacturer}_{systemInformation?.Model}" : null;
            // Client type puts the OS version in front of the hardware type, as in "10.0_Acme_X1".
            // With no system information both halves are null and it becomes "_". All four
            // languages are sent as Off.
            var agentSpecificMessagePartData = new AgentSpecificMessagePartData(
                macAddress: macAddress,
                deviceIdentifier: systemInformation?.UniqueDeviceId,
                hardwareType: deviceProperty,
                osVersion: systemInformation?.OSVersion.ToString(),
                clientSoftwareVersionApp: systemInformation?.AppVersion.ToString(),
                clientSoftwareVersionCommonCode: ExtensionMethods.GetCommonCodeVersion(),
                ipAddress: ipAddress,
                deviceName: systemInformation?.SystemName,
                oAuth2ClientId: oAuthClient?.ClientId,
                householdIdentifier: btaAccountInformation?.HouseHoldId.ToString(),
                companyLocationName: btaAccountInformation?.LocationName,
                companySite: btaAccountInformation?.Site,
                subscriberType: btaAccountInformation?.SubscriberType.ToString(),
                clientType: $"{systemInformation?.OSVersion.ToString()}_{deviceProperty}",
                languageAudio: Language.Off,
                languageSubtitles: Language.Off,
                languageInterface: Language.Off,
                languageShop: Language.Off
                );

            // A download event is always reported as a successful Download with no duration.
            var downloadEventSpecificMessageParts = new DownloadEventSpecificMessageParts(
                handlingParameter: new SuccessHandlingParameter(
                    type: HandlingType.Download,
                    duration: null
                    ));

            // prepare onDemand specific message parts
            var vod = (downloadCompletedMessage.VodIdentifier as IContainer<Tuple<T_Movie, T_Pricing>>)?.ContainedItem.Item1;
            // The movie is taken from the identifier only when the identifier holds a T_Movie and
            // T_Pricing pair. Otherwise vod and its details are null, and every title, id and
            // genre field below is null.
            var movieDetailLevel100 = vod?.MovieDetailLevel100;
            // Rental cost, currency and preview are left null. The item type is Series when the
            // movie's details carry a non-empty SeriesId, and Single otherwise, including when vod
            // is null.
            var onDemandSpecificMessageParts = new OnDemandSpecificMessagePartData(
                vodTitle: movieDetailLevel100?.Title,
                groupTitle: movieDetailLevel100?.GroupTitle,
                vodItemIdentifier: movieDetailLevel100 != null ? movieDetailLevel100.Id.ToString() : null,
                vodExternalIdentifier: movieDetailLevel100?.ExternalId,
                externalId: movieDetailLevel100?.ExternalId,
                genre: movieDetailLevel100?.Genre,
                superGenre: movieDetailLevel100?.SuperGenre,
                seriesTitle: movieDetailLevel100?.SeriesTitle,
                seriesNumber: (uint?)movieDetailLevel100?.SeasonNumber,
                episodeNumber: (uint?)movieDetailLevel100?.EpisodeNumber,
                vodType: vodType,
                rentalCost: null,
                currencyUnit: null,
                preview: null,
                itemType: vod.GetItemType(),
                qualityProfile: _VqiToQualityProfileConverter.Convert(movieDetailLevel100?.VideoQuality)
                );
            
            // prepare quota event specific message parts 
            var quotaEventSpecificMessageParts = new QuotaEventSpecificMessageParts(
                allowedQuotum: 0,
                usedQuotum: 0
                );

            // Event time is the download message's initiation time, not the time of conversion.
            var message = new VodDownloadEventMessage(
                eventTime: downloadCompletedMessage.MessageInitiationTime,
                agentSpecificMessagePartData: agentSpecificMessagePartData,
                downloadEventSpecificMessageParts: downloadEventSpecificMessageParts,
                onDemandSpecificMessagePartData: onDemandSpecificMessageParts,
                quotaEventSpecificMessageParts: quotaEventSpecificMessageParts
                );
          

            return message;
        }
    }
}
