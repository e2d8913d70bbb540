/*
 * Pairs a VOD catalog variant with its downloaded media content; both are required and fixed after
 * construction.
 */
using System;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.DomainModel
{
	public class DownloadedVod
	{
		public DownloadedVod(IVODVariant vodVariant, DownloadedMediaContent downloadedMediaContent)
		{
			// A null argument throws ArgumentNullException, so neither property is ever null.
			VodVariant = vodVariant ?? throw new ArgumentNullException(nameof(vodVariant));
			DownloadedMediaContent = downloadedMediaContent ?? throw new ArgumentNullException(nameof(downloadedMediaContent));
		}

		public IVODVariant VodVariant { get; }
		public DownloadedMediaContent DownloadedMediaContent { get; }
	}
}
