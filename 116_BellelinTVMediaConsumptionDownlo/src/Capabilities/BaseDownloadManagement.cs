/*
 * Maps pause and resume on the download management interface to protected abstract methods that
 * subclasses implement, and keeps no state of its own. The explicit interface members pass the
 * identifier and the nullable cancellation token through unchanged and return the subclass's task
 * as is.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities
{
	public abstract class BaseDownloadManagement : IDownloadManagement
	{
		protected BaseDownloadManagement()
		{ }

		#region Methods: IDownloadManagement

		Task IDownloadManagement.PauseDownload(DownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken)
		{
			return PauseDownload(downloadIdentifier, cancellationToken);
		}

		Task IDownloadManagement.ResumeDownload(DownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken)
		{
			return ResumeDownload(downloadIdentifier, cancellationToken);
		}

		#endregion

		#region Methods: Internal

		/// <summary>
		/// These are protected, so outside code reaches them only through an interface reference.
		/// </summary>
		protected abstract Task PauseDownload(DownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken);

		protected abstract Task ResumeDownload(DownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken);

		#endregion
	}
}
