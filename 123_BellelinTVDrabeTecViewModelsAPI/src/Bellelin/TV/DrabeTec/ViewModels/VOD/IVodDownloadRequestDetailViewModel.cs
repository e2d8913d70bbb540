/*
 * Detail view model for one download request: callers supply the request identifier and target
 * player through write-only setters, LoadData is its one asynchronous step, and each action is a
 * command typed with IError, alongside an Errors collection.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Player.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.VodService.Api.Model;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.VOD
{
    /// <summary>
    /// ViewModel for the detail of a single VOD download request.
    /// </summary>
    public interface IVodDownloadRequestDetailViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Write-only, like TargetPlayer; neither can be read back through this interface.
        /// </summary>
        VodDownloadRequestIdentifier DownloadRequestIdentifier { set; }
        IMediaControllable TargetPlayer { set; }
        /// <summary>
        /// The one readable request object, next to the commands and Errors.
        /// </summary>
        IVodDownloadRequest DownloadRequest { get; }
        Task LoadData(CancellationToken? cancellationToken = null);
        IExecutionCapableCommand<IError> RemoveDownloadRequestCommand { get; }
        IExecutionCapableCommand<IError> PauseDownloadCommand { get; }
        IExecutionCapableCommand<IError> ResumeDownloadCommand { get; }
        IExecutionCapableCommand<IError> PlayOnTargetPlayerCommand { get; }
        IExecutionCapableCommand<IError> ResumePlayOnTargetPlayerCommand { get; }
        ReadOnlyObservableCollection<IError> Errors { get; }
    }
}
