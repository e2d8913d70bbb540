/*
 * Converts a download request to and from an "IDownloadRequest" XML element. The account, client
 * and streaming configuration parts use shared serializers. The request identifier and asset
 * identifier parts use serializers supplied by a subclass, along with the CreateDownloadRequest
 * factory that builds the concrete request on read. Deserialize first rebuilds the request from
 * its identifiers, location and streaming configurations, and only then reapplies the stored error
 * and the deletion flag, so those steps act on a fully built object. Serialize writes each piece
 * under a named wrapper element, and Deserialize unwraps it by taking the wrapper's single child.
 */
using Bellelin.Core.Serialization;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.Media.Serializers;
using Bellelin.TV.Media;
using System.Collections.Generic;
using Bellelin.TV.Model.BEP.Serializers;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Serializers
{
    public abstract class BEPDownloadRequestSerializer<TAssetIdentifier, TDownloadRequestIdentifier> : BaseSerializer<BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>, XElement> 
        where TAssetIdentifier : class 
        where TDownloadRequestIdentifier : class
    {
        /// <summary>
        /// The account, client and streaming configuration serializers are fixed shared instances;
        /// only the request identifier and asset identifier serializers vary with the type
        /// parameters.
        /// </summary>
        private readonly ISerializer<BEPAccountIdentifier, XElement> _BEPAccountIdentifierSerializer = SerializerFactory.BEPAccountIdentifierXmlSerializer;
        private readonly ISerializer<BEPClientIdentifier, XElement> _BEPClientIdentifierSerializer = SerializerFactory.BEPClientIdentifierXmlSerializer;
        private readonly ISerializer<VideoStreamingConfiguration, XElement> _VideoStreamingConfigurationSerializer = VideoStreamingConfigurationSerializer.Instance;
        private readonly ISerializer<TDownloadRequestIdentifier, XElement> _DownloadRequestIdentifierSerializer;
        private readonly ISerializer<TAssetIdentifier, XElement> _AssetIdentifierSerializer;

        /// <summary>
        /// These element and attribute names are used in both directions, so renaming one stops XML
        /// written with the old name from being read. The last three are static because the static
        /// rejected-error helpers use them.
        /// </summary>
        private readonly string PropertyIDownloadRequest = "IDownloadRequest";
        private readonly string PropertyAccountIdentifier = "AccountIdentifier";
        private readonly string PropertyRequestIdentifier = "Identifier";
        private readonly string PropertyAssetIdentifier = "AssetIdentifier";
        private readonly string PropertyClientIdentifier = "ClientIdentifier";
        private readonly string PropertyBaseDownloadLocation = "BaseDownloadLocation";
        private readonly string PropertyDownloadRequestFailedError = "DownloadRequestFailedError";
        private readonly string PropertyDownloadRequestRejectedError = "DownloadRequestRejectedError";
        private readonly string PropertyVideoStreamingConfigurations = "VideoStreamingConfigurations";
        private readonly string PropertyVideoStreamingConfiguration = "VideoStreamingConfiguration";
        private readonly string PropertyIsMarkedForDeletion = "IsMarkedForDeletion";
        private static readonly string PropertyQuotaExceededForAccountError = "MaxDownloadQuotaReachedForAccountError";
        private static readonly string PropertyQuotaExceededForContentError = "MaxDownloadQuotaReachedForContentError";
        private static readonly string PropertyMaxDownloads = "MaxDownloads";

        protected BEPDownloadRequestSerializer(
            ISerializer<TDownloadRequestIdentifier, XElement> downloadRequestIdentifierSerializer,
            ISerializer<TAssetIdentifier, XElement> assetIdentifierSerializer)
        {
            // Both injected serializers are required, so a subclass that passes null fails at
            // construction rather than on first use.
            _DownloadRequestIdentifierSerializer = downloadRequestIdentifierSerializer ?? throw new ArgumentNullException(nameof(downloadRequestIdentifierSerializer));
            _AssetIdentifierSerializer = assetIdentifierSerializer ?? throw new ArgumentNullException(nameof(assetIdentifierSerializer));
        }

        protected override BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> Deserialize(XElement instance)
        {
            if (instance is null)
            {
                return null;
            }

            if (instance.Name != PropertyIDownloadRequest)
            {
                throw new InvalidOperationException("Please provide an element with the correct name");
            }

            // Each identifier wrapper must hold exactly one child element, because Single throws
            // on zero or several. A missing wrapper makes Element return null, and the chained
            // call then throws NullReferenceException.
            var accountIdentifier = _BEPAccountIdentifierSerializer.Deserialize(instance.Element(PropertyAccountIdentifier).Elements().Single());
            var downloadRequestIdentifier = _DownloadRequestIdentifierSerializer.Deserialize(instance.Element(PropertyRequestIdentifier).Elements().Single());
            var assetIdentifier = _AssetIdentifierSerializer.Deserialize(instance.Element(PropertyAssetIdentifier).Elements().Single());
            var clientIdentifier = _BEPClientIdentifierSerializer.Deserialize(instance.Element(PropertyClientIdentifier).Elements().Single());
            var baseDownloadLocation = new DirectoryInfo(instance.Element(PropertyBaseDownloadLocation).Value);
            var failedErrorElement = instance.Element(PropertyDownloadRequestFailedError);
            // A missing failed-error element means no failure. Otherwise the stored reason name
            // must match one of DownloadRequestFailedReason.Values, or First throws.
            DownloadRequestFailedReason deserializedFailedError = failedErrorElement is null ? DownloadRequestFailedReason.Undefined : DownloadRequestFailedReason.Values.First(b => b.Name == failedErrorElement.Value);
            var rejectedErrorElement = instance.Element(PropertyDownloadRequestRejectedError);
            // Configurations keep document order, and each wrapper's single child is one
            // serialized configuration.
            List<VideoStreamingConfiguration> deserializedVideoStreamingConfigurations = instance.Element(PropertyVideoStreamingConfigurations).Elements(PropertyVideoStreamingConfiguration)
                 .Select(b => _VideoStreamingConfigurationSerializer.Deserialize(b.Elements().Single())).ToList();

            var downloadRequest = CreateDownloadRequest(assetIdentifier, downloadRequestIdentifier,
                accountIdentifier, clientIdentifier,
                deserializedVideoStreamingConfigurations,
                baseDownloadLocation);


            // isFirstAttempt becomes true only when there is no "Download" child element. It is
            // passed to SetDownloadRequestError together with whichever error is restored.
            var isFirstAttempt = false;

            if (instance.Element("Download") == null)
            {
                // we are sure we didn't try to download the item
                isFirstAttempt = true;
            }

            // A failed error takes precedence over a rejected error when both elements are
            // present; the rejected element is used only when no failed reason was stored.
            if (deserializedFailedError != DownloadRequestFailedReason.Undefined)
            {
                downloadRequest.SetDownloadRequestError(new DownloadRequestError(new DownloadRequestFailedError(deserializedFailedError)), isFirstAttempt);
            }
            else if (rejectedErrorElement is not null)
            {
                downloadRequest.SetDownloadRequestError(DeserializeRejectedError(rejectedErrorElement), isFirstAttempt);
            }

            // A missing element leaves the request unmarked. bool.Parse accepts the "true"/"false"
            // text that Serialize writes, ignoring case, and throws on any other text.
            var isMarkedForDeletionElement = instance.Element(PropertyIsMarkedForDeletion);
            if (isMarkedForDeletionElement != null && bool.Parse(isMarkedForDeletionElement.Value))
            {
                downloadRequest.MarkForDeletion();
            }

            return downloadRequest;
        }

        protected override XElement Serialize(BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> instance)
        {
            if (instance is null)
            {
                return null;
            }

            // The current error may carry a failed part, a rejected part or neither. A null child
            // passed to XElement is left out, so an absent error produces no element at all, which
            // Deserialize reads back as no error.
            var resultError = instance.GetCurrentError();
            return new XElement(PropertyIDownloadRequest,
                new XElement(PropertyAccountIdentifier, _BEPAccountIdentifierSerializer.Serialize(instance.BEPAccountIdentifier)),
                new XElement(PropertyRequestIdentifier, _DownloadRequestIdentifierSerializer.Serialize(instance.Identifier)),
                new XElement(PropertyAssetIdentifier, _AssetIdentifierSerializer.Serialize(instance.AssetIdentifier)),
                new XElement(PropertyClientIdentifier, _BEPClientIdentifierSerializer.Serialize(instance.BEPClientIdentifier)),
                new XElement(PropertyBaseDownloadLocation, instance.BaseDownloadLocation.FullName),
                resultError?.FailedError is null ? null : new XElement(PropertyDownloadRequestFailedError, resultError.FailedError.Reason.Name),
                resultError?.RejectedError is null ? null : new XElement(PropertyDownloadRequestRejectedError, SerializeRejectedError(resultError.RejectedError)),
                new XElement(PropertyVideoStreamingConfigurations, instance.VideoStreamingConfigurations.Select(b => new XElement(PropertyVideoStreamingConfiguration, _VideoStreamingConfigurationSerializer.Serialize(b)))),
                new XElement(PropertyIsMarkedForDeletion, instance.IsMarkedForDeletion)
                );
        }

        /// <summary>
        /// Subclass hook that builds the concrete request from the deserialized parts. It is called
        /// before any error or deletion state is applied.
        /// </summary>
        protected abstract BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> CreateDownloadRequest(TAssetIdentifier assetIdentifier,
            TDownloadRequestIdentifier downloadRequestIdentifier,
            BEPAccountIdentifier accountIdentifier,
            BEPClientIdentifier clientIdentifier,
            IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations,
            DirectoryInfo baseDownloadLocation);

        /// <summary>
        /// Looks for the two quota shapes first by their child elements; anything else is treated
        /// as a plain rejection whose reason name is the element's text. Example: a child
        /// MaxDownloadQuotaReachedForAccountError with MaxDownloads="5" gives an account quota
        /// error with a limit of 5.
        /// </summary>
        private static DownloadRequestError DeserializeRejectedError(XElement rejectedErrorElement)
        {
            var quotaExceededForAccountError = rejectedErrorElement.Element(PropertyQuotaExceededForAccountError);
            if (quotaExceededForAccountError is not null)
            {
                return new DownloadRequestError(new MaxDownloadQuotaReachedForAccountError(uint.Parse(quotaExceededForAccountError.Attribute(PropertyMaxDownloads).Value)));
            }

            var quotaExceededForContentError = rejectedErrorElement.Element(PropertyQuotaExceededForContentError);
            if (quotaExceededForContentError is not null)
            {
                return new DownloadRequestError(new MaxDownloadQuotaReachedForContentError(uint.Parse(quotaExceededForContentError.Attribute(PropertyMaxDownloads).Value)));
            }

            // The Value of the wrapper element joins all descendant text, so the reason name
            // written inside the nested element is read back directly, whatever that element is
            // called. An unknown name makes First throw.
            return new DownloadRequestError(new DownloadRequestRejectedError(DownloadRequestRejectedReason.Values.First(c => c.Name == rejectedErrorElement.Value)));
        }

        private static XElement SerializeRejectedError(DownloadRequestRejectedError rejectedError)
        {
            // The quota subtypes are checked before the general case so their limit is kept as the
            // MaxDownloads attribute.
            if (rejectedError is MaxDownloadQuotaReachedForAccountError maxQuotaForAccountError)
            {
                return new XElement(PropertyQuotaExceededForAccountError, new XAttribute(PropertyMaxDownloads, maxQuotaForAccountError.MaxSimultaneousDownloads));
            }

            if (rejectedError is MaxDownloadQuotaReachedForContentError maxQuotaForContentError)
            {
                return new XElement(PropertyQuotaExceededForContentError, new XAttribute(PropertyMaxDownloads, maxQuotaForContentError.MaxSimultaneousDownloads));
            }

            // nameof yields the field's own identifier, not its string value, as this element's
            // name. Deserialize reads only this element's text, not its name.
            return new XElement(nameof(PropertyDownloadRequestRejectedError), rejectedError.Reason.Name);
        }
    }
}
