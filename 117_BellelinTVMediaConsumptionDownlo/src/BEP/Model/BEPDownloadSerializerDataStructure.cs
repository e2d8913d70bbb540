/*
 * Holds the data saved for one download: its identifier, the transfer identifier of its media,
 * optional poster and background image transfer identifiers, and values filled in later. The
 * identifier and transfer identifiers are fixed by the constructor, while the image resources,
 * target media resource and the two timestamps can be set afterwards. The static Property strings
 * give a text name for each of these properties.
 */
namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model
{
	using System;
	using System.Collections.Generic;

	using Bellelin.Core.BLOBTransfer;
	using Media;
    using Bellelin.TV.Model.BEP;

    internal class BEPDownloadSerializerDataStructure
	{
		/// <summary>
		/// Only identifier is checked for null; the other arguments are stored as given, so the two
		/// image identifier lists stay null when omitted.
		/// </summary>
		public BEPDownloadSerializerDataStructure(
			BEPDownloadIdentifier identifier,
			TransferIdentifier mediaTransfer,
			IEnumerable<TransferIdentifier> posterTransferIdentifiers = null,
			IEnumerable<TransferIdentifier> backgroundImageTransferIdentifiers = null)
		{
			this.Identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));            
			this.MediaTransferIdentifier = mediaTransfer;
			this.PosterTransferIdentifiers = posterTransferIdentifiers;
			this.BackgroundImageTransferIdentifiers = backgroundImageTransferIdentifiers;
		}

		/// <summary>
		/// This name differs from its property, which is called Identifier, so code that matches on
		/// these strings cannot use nameof for this one.
		/// </summary>
		public static readonly String PropertyDownloadIdentifier = "DownloadIdentifier";
		public static readonly String PropertyMediaTransferIdentifier = "MediaTransferIdentifier";
		public static readonly String PropertyPosterTransferIdentifiers = "PosterTransferIdentifiers";
		public static readonly String PropertyBackgroundImageTransferIdentifiers = "BackgroundImageTransferIdentifiers";
		public static readonly String PropertyPosterImageResources = "PosterImageResources";
		public static readonly String PropertyBackgroundImageResources = "BackgroundImageResources";
		public static readonly String PropertyDownloadCompletedOn = "DownloadCompletedOn";
		public static readonly String PropertyFirstPlayoutOn = "FirstPlayoutOn";
		public static readonly String PropertyTargetMediaResource = "TargetMediaResource";
						

		public BEPDownloadIdentifier Identifier { get; }
		public TransferIdentifier MediaTransferIdentifier { get; }
		public IEnumerable<TransferIdentifier> PosterTransferIdentifiers { get; }
		public IEnumerable<TransferIdentifier> BackgroundImageTransferIdentifiers { get; }

		/// <summary>
		/// The settable members are not touched by the constructor and remain null until assigned.
		/// </summary>
		public IEnumerable<ImageResource> PosterImageResources { get; set; }
		public IEnumerable<ImageResource> BackgroundImageResources { get; set; }
		public MediaResource TargetMediaResource { get; set; }

		/// <summary>
		/// Null means the event has not been recorded yet.
		/// </summary>
		public DateTime? DownloadCompletedOn { get; set; }
		public DateTime? FirstPlayoutOn { get; set; }
	}
}
