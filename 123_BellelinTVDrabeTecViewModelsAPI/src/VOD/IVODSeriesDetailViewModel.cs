/*
 * Series detail view model taking write-only category and series identifiers, loading
 * asynchronously, and exposing the series, its seasons, all episodes and season episodes as
 * read-only observable collections.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
    public interface IVODSeriesDetailViewModel : INotifyPropertyChanged
    {
        string CategoryId { set; }
        string SeriesId { set; }
        IVODCategory Series { get; }
        /// <summary>
        /// Read-write, as is VOD, while both identifiers are write-only.
        /// </summary>
        IVODCategory SelectedSeason { get; set; }
        IVOD VOD { get; set; }
        ReadOnlyObservableCollection<IVODCategory> Seasons { get; }
        ReadOnlyObservableCollection<IVOD> AllEpisodes { get; }
        ReadOnlyObservableCollection<IVOD> SeasonEpisodes { get; }
        ReadOnlyObservableCollection<IError> Errors { get; }

        Task LoadData(CancellationToken? cancellationToken = null);
    }
}
