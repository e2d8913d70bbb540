/*
 * Converts a BEPDownloadSerializerDataStructure to and from an XML element of the same name. The
 * download identifier, media resource, image resources and transfer identifiers are handed to
 * separate serializers. Each optional part is written as a child element only when it has a value,
 * and Deserialize sets only the parts whose elements it finds. Dates are written as UTC text and
 * are turned back into local time when read. The target media resource and its image resource
 * lists are read back only when the target media element is present.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Serialization;
using Bellelin.TV.Media;
using Bellelin.TV.Media.Serializers;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Model.BEP.Serializers;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Serializers
{
	internal class BEPDownloadSerializerDataStructureSerializer : BaseSerializer<BEPDownloadSerializerDataStructure, XElement>
	{
		/// <summary>
		/// The 'T' and 'Z' are literal characters. Because values are converted to UTC before
		/// formatting, a local 14:30 in a UTC+2 zone is written as 12:30:00.0000000Z; ParseExact
		/// returns an unspecified-kind value, which ToLocalTime treats as UTC, so it reads back as
		/// 14:30.
		/// </summary>
		private const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ss.fffffffZ";
		private readonly ISerializer<BEPDownloadIdentifier, XElement> _BEPDownloadIdentifierXmlSerializer = SerializerFactory.BEPDownloadIdentifierXmlSerializer;
		private readonly ISerializer<MediaResource, XElement> _MediaResourceXmlSerializer = MediaResourceSerializer.Instance;
		private readonly ISerializer<ImageResource, XElement> _ImageResourceXmlSerializer = ImageResourceSerializer.Instance;
		/// <summary>
		/// Supplied through the constructor, unlike the other serializers, which come from shared
		/// static instances.
		/// </summary>
		private readonly ISerializer<TransferIdentifier, string> _TransferIdentifierSerializer;
		/// <summary>
		/// Element name of each entry inside the poster and background image transfer identifier
		/// lists.
		/// </summary>
		private static readonly string PropertyTransferIdentifier = "TransferIdentifier";

		public BEPDownloadSerializerDataStructureSerializer(ISerializer<TransferIdentifier, string> transferIdentifierSerializer)
		{
            this._TransferIdentifierSerializer = transferIdentifierSerializer ?? throw new ArgumentNullException("transferIdentifierSerializer");
		}

		protected override BEPDownloadSerializerDataStructure Deserialize(XElement instance)
		{
			if (instance == null)
				return null;

			// The comparison uses the local name with no XML namespace.
			if (instance.Name != "BEPDownloadSerializerDataStructure")
				throw new InvalidOperationException("Please provide an element with the correct name");

			XElement identifierElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyDownloadIdentifier);
			// The identifier element is required and its first child holds the serialized
			// identifier; if the element is missing or empty, this line throws.
			var identifier = this._BEPDownloadIdentifierXmlSerializer.Deserialize(identifierElement.Elements().First());

			XElement transferIdentifierElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyMediaTransferIdentifier);
			TransferIdentifier mediaTransferIdentifier = null;
			if (transferIdentifierElement != null)
				mediaTransferIdentifier = this._TransferIdentifierSerializer.Deserialize(transferIdentifierElement.Value);

			IEnumerable<TransferIdentifier> posterTransferIdentifiers = null;
			XElement posterTransferIdentifiersElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyPosterTransferIdentifiers);
			// The Select is deferred, so the transfer identifiers are deserialized each time the
			// resulting sequence is enumerated.
			if (posterTransferIdentifiersElement != null)
				posterTransferIdentifiers = posterTransferIdentifiersElement.Elements(PropertyTransferIdentifier)
					.Select((id) => this._TransferIdentifierSerializer.Deserialize(id.Value));

			IEnumerable<TransferIdentifier> backgroundImageTransferIdentifiers = null;
			XElement backgroundImageTransferIdentifiersElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyBackgroundImageTransferIdentifiers);
			if (backgroundImageTransferIdentifiersElement != null)
				backgroundImageTransferIdentifiers = backgroundImageTransferIdentifiersElement.Elements(PropertyTransferIdentifier)
					.Select((id) => this._TransferIdentifierSerializer.Deserialize(id.Value));

			BEPDownloadSerializerDataStructure result =
				new BEPDownloadSerializerDataStructure(identifier, mediaTransferIdentifier, posterTransferIdentifiers, backgroundImageTransferIdentifiers);

			XElement firstPlayoutOnElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyFirstPlayoutOn);
			if (firstPlayoutOnElement != null)
				result.FirstPlayoutOn = DateTime.ParseExact(firstPlayoutOnElement.Value, DateTimeFormat, CultureInfo.InvariantCulture).ToLocalTime();

			XElement downloadCompletedOnElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyDownloadCompletedOn);
			if (downloadCompletedOnElement != null)
				result.DownloadCompletedOn = DateTime.ParseExact(downloadCompletedOnElement.Value, DateTimeFormat, CultureInfo.InvariantCulture).ToLocalTime();

			XElement targetMediaResourceElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyTargetMediaResource);
			// Image resource lists are read only inside this branch, so image elements stored
			// without a target media element are ignored.
			if (targetMediaResourceElement != null)
			{
				result.TargetMediaResource = this._MediaResourceXmlSerializer.Deserialize(targetMediaResourceElement.Elements().First());

				XElement backgroundImageResourcesElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyBackgroundImageResources);
				if (backgroundImageResourcesElement != null)
					result.BackgroundImageResources = backgroundImageResourcesElement.Elements()
						.Select((image) => this._ImageResourceXmlSerializer.Deserialize(image));

				XElement posterImageResourcesElement = instance.Element(BEPDownloadSerializerDataStructure.PropertyPosterImageResources);
				if (posterImageResourcesElement != null)
					result.PosterImageResources = posterImageResourcesElement.Elements()
						.Select((image) => this._ImageResourceXmlSerializer.Deserialize(image));
			}

			return result;
		}

		protected override XElement Serialize(BEPDownloadSerializerDataStructure instance)
		{
			if (instance == null)
				return null;

			var downloadCompletedOn = instance.DownloadCompletedOn;
			var firstPlayoutOn = instance.FirstPlayoutOn;
			var targetMediaResource = instance.TargetMediaResource;
			var backgroundImageResources = instance.BackgroundImageResources;
			var posterImageResources = instance.PosterImageResources;

			// XElement skips null content, so each conditional that yields null leaves that child
			// out. Deserialize finds children by name, so their order here does not matter.
			var result = new XElement("BEPDownloadSerializerDataStructure",
				new XElement(BEPDownloadSerializerDataStructure.PropertyDownloadIdentifier, this._BEPDownloadIdentifierXmlSerializer.Serialize(instance.Identifier)),
				(instance.MediaTransferIdentifier == null) ? null : new XElement(BEPDownloadSerializerDataStructure.PropertyMediaTransferIdentifier, this._TransferIdentifierSerializer.Serialize(instance.MediaTransferIdentifier)),
				(instance.PosterTransferIdentifiers == null) ? null : new XElement(BEPDownloadSerializerDataStructure.PropertyPosterTransferIdentifiers,
					instance.PosterTransferIdentifiers.Select((c) => new XElement(PropertyTransferIdentifier, this._TransferIdentifierSerializer.Serialize(c)))),
				(instance.BackgroundImageTransferIdentifiers == null) ? null : new XElement(BEPDownloadSerializerDataStructure.PropertyBackgroundImageTransferIdentifiers,
					instance.BackgroundImageTransferIdentifiers.Select((c) => new XElement(PropertyTransferIdentifier, this._TransferIdentifierSerializer.Serialize(c)))),
				(!downloadCompletedOn.HasValue || downloadCompletedOn == DateTime.MinValue || downloadCompletedOn == DateTime.MaxValue) ? null : new XElement(BEPDownloadSerializerDataStructure.PropertyDownloadCompletedOn, downloadCompletedOn.Value.ToUniversalTime().ToString(DateTimeFormat, CultureInfo.InvariantCulture)),
				(!firstPlayoutOn.HasValue || firstPlayoutOn == DateTime.MinValue || firstPlayoutOn == DateTime.MaxValue) ? null : new XElement(BEPDownloadSerializerDataStructure.PropertyFirstPlayoutOn, firstPlayoutOn.Value.ToUniversalTime().ToString(DateTimeFormat, CultureInfo.InvariantCulture)),
				(targetMediaResource == null) ? null : new XElement(BEPDownloadSerializerDataStructure.PropertyTargetMediaResource, this._MediaResourceXmlSerializer.Serialize(targetMediaResource)),
				(backgroundImageResources == null) ? null : new XElement(BEPDownloadSerializerDataStructure.PropertyBackgroundImageResources,
					backgroundImageResources.Select((b) => this._ImageResourceXmlSerializer.Serialize(b))),
				(posterImageResources == null) ? null : new XElement(BEPDownloadSerializerDataStructure.PropertyPosterImageResources,
					posterImageResources.Select((b) => this._ImageResourceXmlSerializer.Serialize(b))));

			return result;
		}
	}
}
