using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.DownloadToGo
{
    /// <summary>
    /// Part of the ViewModel of the View for the content of the tab download-to-go.
    /// </summary>
    public interface IDownloadRequestsViewModel: INotifyPropertyChanged
    {
        /// <summary>
        /// VodDownloadRequests loaded.
        /// </summary>
        ReadOnlyObservableCollection<IVodDownloadRequest> VodDownloadRequests { get; }

        /// <summary>
        /// Indicator of library loading.
        /// </summary>
        bool IsLoadingDownloadRequests { get; }

        /// <summary>
        /// Call to reload the download requests.
        /// </summary>
        Task LoadData(CancellationToken? token = null);

        /// <summary>
        /// Command to remove all downloads.
        /// </summary>
        IExecutionCapableCommand<IError> RemoveAllDownloadRequestsCommand { get; }

        /// <summary>
        /// Possible errors.
        /// </summary>
        ReadOnlyObservableCollection<IError> Errors { get; }
    }
}
