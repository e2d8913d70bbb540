/*
 * Carries the identifier of a download on top of an InvalidOperationException, with each
 * constructor mirroring one base constructor.
 */
using System;
using Bellelin.TV.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api
{
	public class DownloadAlreadyRegisteredException : InvalidOperationException
	{
		public DownloadAlreadyRegisteredException(DownloadIdentifier downloadIdentifier)
			: base()
		{
			DownloadIdentifier = downloadIdentifier ?? throw new ArgumentNullException(nameof(downloadIdentifier));
		}

		public DownloadAlreadyRegisteredException(DownloadIdentifier downloadIdentifier, string message)
			: base(message)
		{
			DownloadIdentifier = downloadIdentifier ?? throw new ArgumentNullException(nameof(downloadIdentifier));
		}

		public DownloadAlreadyRegisteredException(DownloadIdentifier downloadIdentifier, string message, Exception exception)
			: base(message, exception)
		{
			DownloadIdentifier = downloadIdentifier ?? throw new ArgumentNullException(nameof(downloadIdentifier));
		}

		/// <summary>
		/// This is never null once constructed. Each constructor throws ArgumentNullException for a
		/// null identifier, after the base constructor has already run.
		/// </summary>
		public DownloadIdentifier DownloadIdentifier
		{ get; }
	}
}
