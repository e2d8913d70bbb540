/*
 * Wraps an IProgram as an episode. Nearly every member is read straight from the wrapped program,
 * and the program's PropertyChanged events are raised again as this object's events. The episode
 * adds a season key built from series id and season number, a cleaned episode number, and equality
 * by Id.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.Core.Identification;
using Bellelin.Core;

namespace Bellelin.TV.DomainModel
{
    public class Episode : IEpisode
    {
        public Episode(IProgram program)
        {
            DecoratedObject = program ?? throw new ArgumentNullException(nameof(program));
            // The original sender is passed on, so subscribers receive the program rather than
            // this episode. The subscription also keeps this episode reachable for as long as the
            // program is.
            DecoratedObject.PropertyChanged += (s, e) => { this.PropertyChanged?.Invoke(s, e); };
        }

        #region Implementation of IEpisode

        /// <summary>
        /// Plain concatenation: SeriesId "S1" with SeasonNumber 2 gives "S12"; a null part renders
        /// as empty, so a null season yields just the series id.
        /// </summary>
        public string SeasonId => $"{DecoratedObject.SeriesId}{DecoratedObject.SeasonNumber}";

        #region Implementation of IProgram

        public string Id => ((IIdentifiable<string>)DecoratedObject).Id;

        public IList<string> Actors => DecoratedObject.Actors;

        public string Language => DecoratedObject.Language;

        public IList<string> Directors => DecoratedObject.Directors;

        public TimeSpan Runtime => DecoratedObject.Runtime;

        public int RuntimeMinutes => DecoratedObject.RuntimeMinutes;

        public string CategoryLabel => DecoratedObject.CategoryLabel;

        public string SubcategoryLabel => DecoratedObject.SubcategoryLabel;

        public bool IsBlackListed => DecoratedObject.IsBlackListed;

        public Uri ImageUrl => DecoratedObject.ImageUrl;

        public IEnumerable<ImageSource> ImageSources => DecoratedObject.ImageSources;

        public string Title => DecoratedObject.Title;

        public ParentalRating ParentalRating => DecoratedObject.ParentalRating;

        public DateTime? ProductionDate => DecoratedObject.ProductionDate;

        public string Synopsis => DecoratedObject.Synopsis;

        public bool IsEpisodeOfSeries => DecoratedObject.IsEpisodeOfSeries;

        [Obsolete("2018/10/01: Use IsEpisodeOfSeries instead of this property (20/08/2018)")]
        public bool IsEpisodeOfSerie => DecoratedObject.IsEpisodeOfSerie;

        public string EpisodeTitle => DecoratedObject.EpisodeTitle;

        public string SeriesId => DecoratedObject.SeriesId;

        public int? SeasonNumber => DecoratedObject.SeasonNumber;

        /// <summary>
        /// Zero, negative and null numbers become null; for example, 3 becomes 3u and 0 becomes
        /// null.
        /// </summary>
        public uint? EpisodeNumber => (DecoratedObject.EpisodeNumber ?? 0) > 0 ? (uint?)DecoratedObject.EpisodeNumber : null;

        public IProgram DecoratedObject { get; }

        public virtual IEnumerable<string> Genres => DecoratedObject.Genres;

        /// <summary>
        /// Through IProgram the raw number is returned, including 0 or negative values that the
        /// public property hides.
        /// </summary>
        int? IProgram.EpisodeNumber => DecoratedObject.EpisodeNumber;

        #endregion Implementation of IProgram

        #endregion Implementation of IEpisode

        #region Implementation of INotifyPropertyChanged

        /// <inheritdoc/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Implementation of IEquatable<IEpisode>

        bool IEquatable<IEpisode>.Equals(IEpisode other)
        {
            // A null Id is never equal, even to another null Id. The other episode must be
            // non-null, because its Id is read without a check.
            return Id != null && Id == ((IIdentifiable<string>)other).Id;
        }

        #endregion

        #region Implementation of IEquatable<string>

        /// <summary>
        /// An ordinal string comparison; a null Id is never equal to anything.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;

        #endregion
    }
}
