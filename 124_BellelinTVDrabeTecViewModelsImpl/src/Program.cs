/*
 * Holds the view-model state of one program, as a set of protected virtual properties that raise
 * change notifications through the base class's SetValue. Subclasses fill these properties, and
 * the explicit interface members expose them read-only through IProgram, IDisabilitySupport and
 * ILocalIdentifiable<string>. The metadata visibility is the one value that outside code can
 * write, through IProgramMetadataVisibilityContextualizable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DrabeTec.ViewModels.API;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;
using IDisabilitySupport = Bellelin.TV.DrabeTec.ViewModels.API.IDisabilitySupport;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal class Program : BaseNotifyPropertyChanged, IProgram, IDisabilitySupport, IProgramMetadataVisibilityContextualizable, ILocalIdentifiable<string>
    {
        protected virtual string Title
        {
            get { return _Title; }
            // Like every setter here, this hands the backing field to SetValue instead of
            // assigning it directly, so listeners on the base class see the change.
            set { SetValue( ref _Title, value ); }
        }

        protected virtual string Id
        {
            get { return _Id; }
            // The same Id value answers both IProgram.Id and ILocalIdentifiable<string>.Id.
            set { SetValue( ref _Id, value ); }
        }

        /// <summary>
        /// Null means the runtime is unknown, not zero.
        /// </summary>
        protected virtual TimeSpan? Duration
        {
            get { return _Duration; }
            set { SetValue( ref _Duration, value ); }
        }

        protected virtual DateTime? ProductionDate
        {
            get { return _ProductionDate; }
            set { SetValue( ref _ProductionDate, value ); }
        }

        protected virtual ICategory Category
        {
            get { return _Category; }
            set { SetValue( ref _Category, value ); }
        }

        /// <summary>
        /// Kept separately from SeriesId, SeasonNumber and EpisodeNumber, and nothing here checks
        /// that it agrees with them.
        /// </summary>
        protected virtual bool IsPartOfSeries
        {
            get { return _IsPartOfSeries; }
            set { SetValue( ref _IsPartOfSeries, value ); }
        }

        protected virtual string EpisodeTitle
        {
            get { return _EpisodeTitle; }
            set { SetValue( ref _EpisodeTitle, value ); }
        }

        /// <summary>
        /// Season and episode numbers stay null for programs that carry no such numbering.
        /// </summary>
        protected virtual int? SeasonNumber
        {
            get { return _SeasonNumber; }
            set { SetValue( ref _SeasonNumber, value ); }
        }

        protected virtual int? EpisodeNumber
        {
            get { return _EpisodeNumber; }
            set { SetValue( ref _EpisodeNumber, value ); }
        }

        protected virtual string Synopsis
        {
            get { return _Synopsis; }
            set { SetValue( ref _Synopsis, value ); }
        }

        protected virtual ParentalRating Rating
        {
            get { return _Rating; }
            set { SetValue( ref _Rating, value ); }
        }

        /// <summary>
        /// The list object itself is stored and handed out, so changes made to its contents raise
        /// no notification from this class.
        /// </summary>
        protected virtual IList<string> Actors
        {
            get { return _Actors; }
            set { SetValue( ref _Actors, value ); }
        }

        protected virtual IList<string> Directors
        {
            get { return _Directors; }
            set { SetValue( ref _Directors, value ); }
        }

        protected virtual IEnumerable<string> Genres
        {
            get { return _Genres; }
            set { SetValue( ref _Genres, value ); }
        }

        /// <summary>
        /// This is the value that SetMetadataVisibility writes, and it is exposed through
        /// IProgram.ParentalControlVisibility.
        /// </summary>
        protected virtual ProgramMetadataVisibility ParentalControlVisibility
        {
            get { return _ParentalControlVisibility; }
            set { SetValue( ref _ParentalControlVisibility, value ); }
        }

        /// <summary>
        /// Regular and hero posters are separate properties, so each one notifies on its own even
        /// when both hold the same collection.
        /// </summary>
        protected virtual IImageResourceCollection RegularPosters
        {
            get { return _RegularPosters; }
            set { SetValue( ref _RegularPosters, value ); }
        }

        protected virtual IImageResourceCollection HeroPosters
        {
            get { return _HeroPosters; }
            set { SetValue( ref _HeroPosters, value ); }
        }

        /// <summary>
        /// Unlike the other properties, this one is public and can be set from outside the class.
        /// </summary>
        public virtual string SeriesId
        {
            get { return _SeriesId; }
            set { SetValue( ref _SeriesId, value ); }
        }

        /// <summary>
        /// Writes through the property rather than the field, so a change raises a notification and
        /// any override of the property is honoured.
        /// </summary>
        protected void SetMetadataVisibility(ProgramMetadataVisibility metadataVisibility)
        {
            ParentalControlVisibility = metadataVisibility;
        }

        string IProgram.Title => Title;
        string IProgram.Id => Id;
        TimeSpan? IProgram.Duration => Duration;
        DateTime? IProgram.ProductionDate => ProductionDate;
        ICategory IProgram.Category => Category;
        bool IProgram.IsPartOfSeries => IsPartOfSeries;
        string IProgram.EpisodeTitle => EpisodeTitle;
        int? IProgram.SeasonNumber => SeasonNumber;
        int? IProgram.EpisodeNumber => EpisodeNumber;
        string IProgram.Synopsis => Synopsis;
        ParentalRating IProgram.Rating => Rating;
        IList<string> IProgram.Actors => Actors;
        IList<string> IProgram.Directors => Directors;
        IEnumerable<string> IProgram.Genres => Genres;
        ProgramMetadataVisibility IProgram.ParentalControlVisibility => ParentalControlVisibility;
        IImageResourceCollection IProgram.RegularPosters => RegularPosters;
        IImageResourceCollection IProgram.HeroPosters => HeroPosters;
        string ILocalIdentifiable<string>.Id => Id;
        /// <summary>
        /// The only interface member that changes state; it forwards to the protected method.
        /// </summary>
        void IProgramMetadataVisibilityContextualizable.SetMetadataVisibility(ProgramMetadataVisibility metadataVisibility) { SetMetadataVisibility(metadataVisibility); }

        private string _Title;
        private string _Id;
        private TimeSpan? _Duration;
        private DateTime? _ProductionDate;
        private ICategory _Category;
        private bool _IsPartOfSeries;
        private string _EpisodeTitle;
        private int? _SeasonNumber;
        private int? _EpisodeNumber;
        private string _Synopsis;
        private ParentalRating _Rating;
        private IList<string> _Actors;
        private IList<string> _Directors;
        private IEnumerable<string> _Genres;
        private ProgramMetadataVisibility _ParentalControlVisibility;
        private IImageResourceCollection _RegularPosters;
        private IImageResourceCollection _HeroPosters;
        private string _SeriesId;
        /// <summary>
        /// Both disability flags default to false until a subclass sets them.
        /// </summary>
        private bool _HasSupportForVisuallyImpaired;
        private bool _HasSupportForHearingImpaired;

        protected virtual bool HasSupportForVisuallyImpaired
        {
            get { return _HasSupportForVisuallyImpaired; }
            set { SetValue(ref _HasSupportForVisuallyImpaired, value); }
        }

        protected virtual bool HasSupportForHearingImpaired
        {
            get { return _HasSupportForHearingImpaired; }
            set { SetValue(ref _HasSupportForHearingImpaired, value); }
        }

        /// <summary>
        /// IDisabilitySupport reads the protected flags, so an override of either property changes
        /// what this interface reports.
        /// </summary>
        bool IDisabilitySupport.HasSupportForVisuallyImpaired => HasSupportForVisuallyImpaired;
        bool IDisabilitySupport.HasSupportForHearingImpaired => HasSupportForHearingImpaired;
    }
}
