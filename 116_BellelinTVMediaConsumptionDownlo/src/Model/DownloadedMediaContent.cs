/*
 * Groups a downloaded media resource with its download identifier and optional poster and
 * background images. The constructor is internal, so instances come only from this assembly.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Media;
using Bellelin.TV.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public class DownloadedMediaContent
	{
		// This constructor is internal because it is not for external use.
		internal DownloadedMediaContent(
			MediaResource mediaContent,
			DownloadIdentifier downloadIdentifier,
			IEnumerable<ImageResource>? posterImages = null,
			IEnumerable<ImageResource>? backgroundImages = null
		)
		{
			MediaContent = mediaContent ?? throw new ArgumentNullException(nameof(mediaContent));
			DownloadIdentifier = downloadIdentifier ?? throw new ArgumentNullException(nameof(downloadIdentifier));
			// The image sequences are stored as passed and may be null, unlike the two required
			// arguments, which throw ArgumentNullException when null.
			PosterImages = posterImages;
			BackgroundImages = backgroundImages;
		}

		public DownloadIdentifier DownloadIdentifier
		{ get; }

		public MediaResource MediaContent
		{ get; }

		public IEnumerable<ImageResource>? PosterImages
		{ get; }

		public IEnumerable<ImageResource>? BackgroundImages
		{ get; }
	}
}
