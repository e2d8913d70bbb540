/*
 * Event data carrying a registered download request. The constructor throws ArgumentNullException
 * for null, so DownloadRequest is never null.
 */
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	public class DownloadRequestRegisteredEventArgs<TAssetIdentifier, TDownloadRequestIdentifier> : EventArgs
	{
		public DownloadRequestRegisteredEventArgs(IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> downloadRequest)
			: base()
		{
			if (downloadRequest is null)
			{
				throw new ArgumentNullException(nameof(downloadRequest));
			}

			DownloadRequest = downloadRequest;
		}

		public IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> DownloadRequest
		{ get; }
	}
}
