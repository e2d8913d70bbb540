/*
 * Event data carrying a removed download request. Null is rejected in the constructor, so
 * DownloadRequest is never null.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public class DownloadRequestRemovedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier> : EventArgs
	{
		public DownloadRequestRemovedEventArgs(IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> downloadRequest)
			: base()
		{
			DownloadRequest = downloadRequest ?? throw new ArgumentNullException(nameof(downloadRequest));
		}

		public IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> DownloadRequest
		{ get; }
	}
}
