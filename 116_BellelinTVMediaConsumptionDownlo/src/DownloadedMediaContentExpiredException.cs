/*
 * Carries the downloaded media content it concerns on top of an InvalidOperationException, with
 * three constructors mirroring the common base ones.
 */
using System;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class DownloadedMediaContentExpiredException : InvalidOperationException
	{
		public DownloadedMediaContentExpiredException(DownloadedMediaContent downloadedMediaContent)
			: base()
		{
			DownloadedMediaContent = downloadedMediaContent ?? throw new ArgumentNullException(nameof(downloadedMediaContent));
		}

		public DownloadedMediaContentExpiredException(DownloadedMediaContent downloadedMediaContent, string message)
			: base(message)
		{
			DownloadedMediaContent = downloadedMediaContent ?? throw new ArgumentNullException(nameof(downloadedMediaContent));
		}

		public DownloadedMediaContentExpiredException(DownloadedMediaContent downloadedMediaContent, string message, Exception exception)
			: base(message, exception)
		{
			DownloadedMediaContent = downloadedMediaContent ?? throw new ArgumentNullException(nameof(downloadedMediaContent));
		}

		/// <summary>
		/// This is never null after construction, because each constructor throws
		/// ArgumentNullException for null content. The reference is stored exactly as passed.
		/// </summary>
		public DownloadedMediaContent DownloadedMediaContent
		{ get; }
	}
}
