/*
 * Carries the request identifier that was already registered on top of an
 * InvalidOperationException, using the same three generic parameters and constraint as the request
 * management types.
 */
using System;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class RequestIdentifierAlreadyRegisteredException<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
		: InvalidOperationException
		where TDownloadRequest : IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
	{
		public RequestIdentifierAlreadyRegisteredException(TDownloadRequestIdentifier downloadRequestIdentifier)
			: base()
		{
			// For a value-type identifier such as an integer, == null is always false, so zero or
			// any other value passes and only null references throw. Each constructor repeats this
			// check after the base runs.
			if (downloadRequestIdentifier == null)
			{
				throw new ArgumentNullException(nameof(downloadRequestIdentifier));
			}

			DownloadRequestIdentifier = downloadRequestIdentifier;
		}

		public RequestIdentifierAlreadyRegisteredException(
			TDownloadRequestIdentifier downloadRequestIdentifier,
			string message
		)
			: base(message)
		{
			if (downloadRequestIdentifier == null)
			{
				throw new ArgumentNullException(nameof(downloadRequestIdentifier));
			}

			DownloadRequestIdentifier = downloadRequestIdentifier;
		}

		public RequestIdentifierAlreadyRegisteredException(
			TDownloadRequestIdentifier downloadRequestIdentifier,
			string message,
			Exception exception
		)
			: base(message, exception)
		{
			if (downloadRequestIdentifier == null)
			{
				throw new ArgumentNullException(nameof(downloadRequestIdentifier));
			}

			DownloadRequestIdentifier = downloadRequestIdentifier;
		}

		/// <summary>
		/// TAssetIdentifier and TDownloadRequest appear only in the constraint, yet each
		/// combination is a distinct closed type, so a catch clause must name all three matching
		/// type arguments.
		/// </summary>
		public TDownloadRequestIdentifier DownloadRequestIdentifier
		{ get; }
	}
}
