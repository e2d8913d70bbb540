/*
 * Describes a program's metadata: credits, runtime, genres, images, rating and series placement.
 * Several members are obsolete and point to their replacements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Bellelin.API;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DomainModel
{
    public interface IProgram : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IEquatable<string>
    {
        IList<string> Actors { get; }
        string Language { get; }
        IList<string> Directors { get; }
        TimeSpan Runtime { get; }
        /// <summary>
        /// Obsolete; read Runtime, a TimeSpan, instead.
        /// </summary>
        [Obsolete("2018/08/07: Use Runtime")] int RuntimeMinutes { get; }
        IEnumerable<string> Genres { get; }
        string CategoryLabel { get; }
        string SubcategoryLabel { get; }
        Boolean IsBlackListed { get; }
        Uri ImageUrl { get; }
        IEnumerable<ImageSource> ImageSources { get; }
        string Title { get; }
        ParentalRating ParentalRating { get; }
        DateTime? ProductionDate { get; }
        string Synopsis { get; }
        bool IsEpisodeOfSeries { get; }
        /// <summary>
        /// Obsolete; use IsEpisodeOfSeries.
        /// </summary>
        [Obsolete("2018/08/07: Use IsEpisodeOfSeries")] bool IsEpisodeOfSerie { get; }
        string EpisodeTitle { get; }
        string SeriesId { get; }
        int? SeasonNumber { get; }
        /// <summary>
        /// IEpisode declares its own uint? EpisodeNumber, which hides this int? one, so an episode
        /// type must implement both, at least one of them explicitly.
        /// </summary>
        [Obsolete("2018/08/20: This property is now implemented in the IEpisode")] int? EpisodeNumber { get; }
    }
}
