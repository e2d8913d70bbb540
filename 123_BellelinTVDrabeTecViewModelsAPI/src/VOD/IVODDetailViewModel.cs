/*
 * VOD detail view model whose inputs are write-only identifiers, with LoadData as the asynchronous
 * step, the VOD and download request identifier as readable state, and downloading exposed as a
 * command typed with IError.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.VodService.Api.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
    public interface IVODDetailViewModel : INotifyPropertyChanged
    {
        [Obsolete("30/05/2022 : will be removed in the future, Use VodIdentifier instead.")]
        string Id { set; }
        VodIdentifier VodIdentifier { set; }
        /// <summary>
        /// Write-only; a plain read-only collection of variant identifier strings.
        /// </summary>
        IReadOnlyCollection<string> VariantIds { set; }
        IVOD VOD { get; }
        /// <summary>
        /// Read-only here, unlike the identifier inputs above it.
        /// </summary>
        VodDownloadRequestIdentifier DownloadRequestIdentifier { get; }
        Task LoadData(CancellationToken? cancellationToken = null);
        IExecutionCapableCommand<IError> RequestDownloadCommand { get; }
        ReadOnlyObservableCollection<IError> Errors { get; }
    }
}
