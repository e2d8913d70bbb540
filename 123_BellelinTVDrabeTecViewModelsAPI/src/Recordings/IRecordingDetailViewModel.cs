/*
 * Recording detail view model: the write-only Id is its input, LoadData is its one asynchronous
 * operation, and the recording, its series items and their count are read back.
 */
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Recordings
{
    /// <summary>
    /// ViewModel for the Recording Detail Page
    /// </summary>
    public interface IRecordingDetailViewModel : INotifyPropertyChanged
    {
        string Id { set; }
        IRecording Recording { get; }
        ReadOnlyObservableCollection<IRecording> RecordingsInSeries { get; }
        /// <summary>
        /// Nullable, so the count may be absent.
        /// </summary>
        uint? NumberOfRecordingsInSeries { get; }
        Task LoadData(CancellationToken? cancellationToken = null);
        ReadOnlyObservableCollection<IError> Errors { get; }
    }
}
