/*
 * Declares every IProgram and IDisabilitySupport member as a protected abstract property and
 * implements both interfaces explicitly by forwarding to those properties. Subclasses supply the
 * values, while outside code reaches them only through the interface types, not through the class
 * itself. Program and ProgramDecorator both derive from it.
 */
using System;
using System.Collections.Generic;
using Bellelin.API;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel
{
    public abstract class ProgramBase : BaseDomainModel, IProgram, IDisabilitySupport
    {
        protected abstract IList<string> Actors { get; }
        protected abstract string Language { get; }
        protected abstract IList<string> Directors { get; }
        /// <summary>
        /// Runtime and RuntimeMinutes are separate abstract members, so each subclass must keep
        /// them consistent; Program derives one from the other.
        /// </summary>
        protected abstract TimeSpan Runtime { get; }
        protected abstract int RuntimeMinutes { get; }
        protected abstract IEnumerable<string> Genres { get; }
        protected abstract string CategoryLabel { get; }
        protected abstract string SubcategoryLabel { get; }
        protected abstract bool IsBlackListed { get; }
        /// <summary>
        /// ImageUrl is likewise independent of ImageSources here, and how it is chosen is left to
        /// the subclass.
        /// </summary>
        protected abstract Uri ImageUrl { get; }
        protected abstract IEnumerable<ImageSource> ImageSources { get; }
        protected abstract string Title { get; }
        protected abstract ParentalRating ParentalRating { get; }
        protected abstract DateTime? ProductionDate { get; }
        protected abstract string Synopsis { get; }
        /// <summary>
        /// Both spellings of the series flag belong to IProgram, and each must be implemented.
        /// </summary>
        protected abstract bool IsEpisodeOfSeries { get; }
        protected abstract bool IsEpisodeOfSerie { get; }
        protected abstract string EpisodeTitle { get; }
        protected abstract string SeriesId { get; }
        protected abstract int? SeasonNumber { get; }
        protected abstract uint? EpisodeNumber { get; }
        /// <summary>
        /// Program and ProgramDecorator return null here when the underlying object does not
        /// implement IDisabilitySupport.
        /// </summary>
        protected abstract bool? HasSupportForVisuallyImpaired { get; }
        protected abstract bool? HasSupportForHearingImpaired { get; }
        /// <summary>
        /// Each explicit interface member reads the matching protected property, so overriding that
        /// property changes what interface callers see.
        /// </summary>
        IList<string> IProgram.Actors => Actors;
        string IProgram.Language => Language;
        IList<string> IProgram.Directors => Directors;
        TimeSpan IProgram.Runtime => Runtime;
        int IProgram.RuntimeMinutes => RuntimeMinutes;
        IEnumerable<string> IProgram.Genres => Genres;
        string IProgram.CategoryLabel => CategoryLabel;
        string IProgram.SubcategoryLabel => SubcategoryLabel;
        bool IProgram.IsBlackListed => IsBlackListed;
        Uri IProgram.ImageUrl => ImageUrl;
        IEnumerable<ImageSource> IProgram.ImageSources => ImageSources;
        string IProgram.Title => Title;
        ParentalRating IProgram.ParentalRating => ParentalRating;
        DateTime? IProgram.ProductionDate => ProductionDate;
        string IProgram.Synopsis => Synopsis;
        bool IProgram.IsEpisodeOfSeries => IsEpisodeOfSeries;
        bool IProgram.IsEpisodeOfSerie => IsEpisodeOfSerie;
        string IProgram.EpisodeTitle => EpisodeTitle;
        string IProgram.SeriesId => SeriesId;
        int? IProgram.SeasonNumber => SeasonNumber;
        uint? IProgram.EpisodeNumber => EpisodeNumber;
        bool? IDisabilitySupport.HasSupportForVisuallyImpaired => HasSupportForVisuallyImpaired;
        bool? IDisabilitySupport.HasSupportForHearingImpaired => HasSupportForHearingImpaired;
    }
}
