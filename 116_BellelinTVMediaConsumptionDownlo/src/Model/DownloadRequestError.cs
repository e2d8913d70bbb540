/*
 * Holds one of two error kinds, failed or rejected, chosen by which internal constructor runs, so
 * only this assembly can create instances.
 */
using System;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	/// <summary>
	/// Represents an error that occurred during <see cref="IDownloadRequestManagement{TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest}.RequestDownload"/>.
	/// </summary>
	public class DownloadRequestError
	{
		internal DownloadRequestError(DownloadRequestFailedError failedError)
		{
			FailedError = failedError ?? throw new ArgumentNullException(nameof(failedError));
		}

		internal DownloadRequestError(DownloadRequestRejectedError rejectedError)
		{
			RejectedError = rejectedError ?? throw new ArgumentNullException(nameof(rejectedError));
		}

		/// <summary>
		/// Exactly one of the two properties is set. The constructor used assigns its argument
		/// after a null check and leaves the other null, so readers test each one for null.
		/// </summary>
		public DownloadRequestFailedError FailedError
		{ get; }

		public DownloadRequestRejectedError RejectedError
		{ get; }
	}
}
