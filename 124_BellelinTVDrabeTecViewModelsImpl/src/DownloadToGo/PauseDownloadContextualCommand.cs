/*
 * A contextual command that pauses one download, given by its DownloadIdentifier, by passing it
 * and the optional cancellation token to the injected download management.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.Model;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.DownloadToGo
{
    internal class PauseDownloadContextualCommand : BaseContextualCommand<DownloadIdentifier>
    {
        #region Variables

        private readonly IDownloadManagement _DownloadRequestManagement;

        #endregion

        #region Constructor

        /// <summary>
        /// A null download management is rejected here, so Execute can call it without a check.
        /// </summary>
        public PauseDownloadContextualCommand(IDownloadManagement downloadRequestManagement) { _DownloadRequestManagement = downloadRequestManagement ?? throw new System.ArgumentNullException("downloadRequestManagement"); }

        #endregion

        #region ICommand Members

        /// <summary>
        /// The task returned by PauseDownload is handed back directly, so its completion and faults
        /// reach the caller.
        /// </summary>
        protected override Task Execute(DownloadIdentifier context, CancellationToken? cancellationToken) => _DownloadRequestManagement.PauseDownload(context, cancellationToken);

        #endregion
    }
}
