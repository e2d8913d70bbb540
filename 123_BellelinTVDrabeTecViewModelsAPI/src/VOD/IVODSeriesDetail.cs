using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API.VOD
{
    public interface IVODSeriesDetail : INotifyPropertyChanged
    {
        /// <summary>
        /// Identifier of the Series of the VOD (only applicable for VOD that are Series member)
        /// in other words: Series Identifier of an Episode of a Series.
        /// </summary>
        string SeriesId { get; }
        /// <summary>
        /// Meaningful only for episodes of a series.
        /// </summary>
        string SeriesTitle { get; }
        /// <summary>
        /// Null when the VOD is not part of a numbered series.
        /// </summary>
        int? SeasonNumber { get; }
        int? EpisodeNumber { get; }
    }
}
