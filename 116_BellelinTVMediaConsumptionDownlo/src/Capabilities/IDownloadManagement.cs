using Bellelin.TV.Model;
using System.Threading.Tasks;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities
{
    /// <summary>
    /// Defines the contract for downloaded media content destination management.
    /// </summary>
    public interface IDownloadManagement
    {
        /// <summary>
        /// Pauses the download options asynchronous.
        /// </summary>
        /// <param name="downloadIdentifier">The download identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        Task PauseDownload(DownloadIdentifier downloadIdentifier, System.Threading.CancellationToken? cancellationToken = null);

        /// <summary>
        /// Resumes the download options asynchronous.
        /// </summary>
        /// <param name="downloadIdentifier">The download identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        Task ResumeDownload(DownloadIdentifier downloadIdentifier, System.Threading.CancellationToken? cancellationToken = null);
    }
}
