/*
 * Carries the already registered download request on top of an InvalidOperationException, using
 * the same generic parameters and constraint as the request management types.
 */
using System;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class RequestAlreadyRegisteredException<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
		: InvalidOperationException
		where TDownloadRequest : IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
	{
		public RequestAlreadyRegisteredException(TDownloadRequest downloadRequest)
			: base()
		{
			// With a value-type TDownloadRequest this comparison is always false, so the check
			// stops only null references. Each constructor repeats it after the base constructor
			// has run.
			if (downloadRequest == null)
			{
				throw new ArgumentNullException(nameof(downloadRequest));
			}

			DownloadRequest = downloadRequest;
		}

		public RequestAlreadyRegisteredException(TDownloadRequest downloadRequest, string message)
			: base(message)
		{
			if (downloadRequest == null)
			{
				throw new ArgumentNullException(nameof(downloadRequest));
			}

			DownloadRequest = downloadRequest;
		}

		public RequestAlreadyRegisteredException(
			TDownloadRequest downloadRequest,
			string message,
			Exception exception
		)
			: base(message, exception)
		{
			if (downloadRequest == null)
			{
				throw new ArgumentNullException(nameof(downloadRequest));
			}

			DownloadRequest = downloadRequest;
		}

		public TDownloadRequest DownloadRequest
		{ get; }
	}
}
