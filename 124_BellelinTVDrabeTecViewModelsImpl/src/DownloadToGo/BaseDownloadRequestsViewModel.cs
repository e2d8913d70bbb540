/*
 * Base view model for a list of download requests. Each interface member is implemented explicitly
 * and forwards to a protected member, so subclasses change behaviour by overriding the protected
 * one. Subclasses must supply the remove-all command and the loading routine. The request
 * collection, the error collection and the loading flag are stored in fields here and written
 * through SetValue.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.TV.DrabeTec.ViewModels.DownloadToGo;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.Core.ObserverPattern;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.DownloadToGo
{
    internal abstract class BaseDownloadRequestsViewModel : BaseNotifyPropertyChanged, IDownloadRequestsViewModel
    {
        private ReadOnlyObservableCollection<IVodDownloadRequest> _VodDownloadRequestItems;
        private bool _IsLoadingDownloadRequests;
        private ReadOnlyObservableCollection<IError> _Errors;

        /// <summary>
        /// Because the interface members are explicit, callers can reach them only through
        /// IDownloadRequestsViewModel, and each one returns whatever the protected, possibly
        /// overridden, member yields.
        /// </summary>
        ReadOnlyObservableCollection<IVodDownloadRequest> IDownloadRequestsViewModel.VodDownloadRequests
        {
            get { return this.VodDownloadRequests; }
        }

        ReadOnlyObservableCollection<IError> IDownloadRequestsViewModel.Errors
        {
            get { return this.Errors; }
        }

        bool IDownloadRequestsViewModel.IsLoadingDownloadRequests
        {
            get { return this.IsLoadingDownloadRequests; }
        }

        IExecutionCapableCommand<IError> IDownloadRequestsViewModel.RemoveAllDownloadRequestsCommand
        {
            get { return this.RemoveAllDownloadRequestsCommand; }
        }

        /// <summary>
        /// The nullable token is passed on unchanged, so a null token reaches the subclass's
        /// LoadData as null.
        /// </summary>
        Task IDownloadRequestsViewModel.LoadData(CancellationToken? token)
        {
            return this.LoadData(token);
        }

        protected virtual ReadOnlyObservableCollection<IVodDownloadRequest> VodDownloadRequests
        {
            get { return _VodDownloadRequestItems; }
            // The literal name passed to SetValue has to be kept in step with the property name if
            // either is renamed.
            set { this.SetValue(ref _VodDownloadRequestItems, value, "VodDownloadRequests"); }
        }

        protected virtual bool IsLoadingDownloadRequests
        {
            get { return _IsLoadingDownloadRequests; }
            set { this.SetValue(ref _IsLoadingDownloadRequests, value, "IsLoadingDownloadRequests"); }
        }

        /// <summary>
        /// Each subclass provides this command, which IDownloadRequestsViewModel then exposes.
        /// </summary>
        protected abstract IExecutionCapableCommand<IError> RemoveAllDownloadRequestsCommand { get; }
        protected abstract Task LoadData(CancellationToken? token);

        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            get { return _Errors; }
            // The whole collection is replaced through the setter instead of being changed in
            // place, because the exposed collection is read-only.
            set { this.SetValue(ref _Errors, value, "Errors"); }
        }
    }
}
