/*
 * Event data carrying an updated download request. Null is rejected in the constructor, so
 * DownloadRequest is never null.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public class DownloadRequestUpdatedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier> : EventArgs
	{
		public DownloadRequestUpdatedEventArgs(IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> downloadRequest)
			: base()
		{
			DownloadRequest = downloadRequest ?? throw new ArgumentNullException(nameof(downloadRequest));
		}

		public IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> DownloadRequest
		{ get; }
	}
}
