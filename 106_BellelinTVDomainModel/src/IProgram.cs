/*
 * Read-only description of a broadcast program: credits, runtime, genre and category labels,
 * images, parental rating, synopsis and series linkage. It adds change notification to the base
 * domain model, so bound views can track updates. Several members are kept only as deprecated
 * aliases of newer ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Bellelin.API;

namespace Bellelin.TV.DomainModel
{
    public interface IProgram : IBaseDomainModel, INotifyPropertyChanged
    {
        IList<string> Actors { get; }

        string Language { get; }

        IList<string> Directors { get; }

        TimeSpan Runtime { get; }

        /// <summary>
        /// Deprecated alias; new code should read the Runtime TimeSpan.
        /// </summary>
        [Obsolete("2018/08/07: Use Runtime")]
        int RuntimeMinutes { get; }

        IEnumerable<string> Genres { get; }

        string CategoryLabel { get; }

        string SubcategoryLabel { get; }

        bool IsBlackListed { get; }

        /// <summary>
        /// In testing, program 54408284 got an invalid image url which couldn't be parsed
        /// Try to avoid this by using a Uri instead of a string.
        /// </summary>
        Uri ImageUrl { get; }

        IEnumerable<ImageSource> ImageSources { get; }

        string Title { get; }

        ParentalRating ParentalRating { get; }

        DateTime? ProductionDate { get; }

        string Synopsis { get; }

        bool IsEpisodeOfSeries { get; }

        /// <summary>
        /// Misspelled deprecated alias of IsEpisodeOfSeries.
        /// </summary>
        [Obsolete("2018/08/07: Use IsEpisodeOfSeries")]
        bool IsEpisodeOfSerie { get; }

        string EpisodeTitle { get; }

        string SeriesId { get; }

        int? SeasonNumber { get; }

        /// <summary>
        /// Deprecated here; the episode number belongs on IEpisode.
        /// </summary>
        [Obsolete("2018/08/20: This property is now implemented in the IEpisode")]
        uint? EpisodeNumber { get; }
    }
}
