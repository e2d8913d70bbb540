/*
 * Holds the display and playback data of one VOD variant as state that concrete subclasses fill
 * in, and exposes that state read-only through several interfaces. Every field is written only by
 * its property setter, which goes through SetValue with the property's name, so a subclass that
 * overrides a property and still calls the base setter keeps the same path. The interface members
 * at the end are explicit implementations that forward to the protected properties, so outside
 * callers get getters only. Two interface methods, for watched progress and metadata visibility,
 * let code that holds just an interface push values back in.
 */
using System;
using System.Collections.ObjectModel;
using Bellelin.Core.Context;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Range;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.VODCatalog.API;
using TimeSpan = System.TimeSpan;
using DateTime = System.DateTime;
using VODMetadataVisibility = Bellelin.TV.DomainModel.VODMetadataVisibility;
using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;
using IVODVariant = Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVODVariant;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
    internal abstract class BaseVODVariant : BaseNotifyPropertyChanged,
                                             ILocalIdentifiable<string>,
                                             IVODVariant,
                                             IDisabilitySupport,
                                             IContinueWatchable,
                                             IVODMetadataVisibilityContextualizable,
                                             ILastViewedPositionContextualizable
    {
        /// <summary>
        /// Backing fields, one per property below; nothing else in this class writes them, so each
        /// property setter is the single place where its value changes.
        /// </summary>
        private string _Id;
        /// <summary>
        /// Nullable flags like this one have three states, and the interface getters pass null on
        /// unchanged, so a caller can tell a value never set (null) from an explicit false.
        /// </summary>
        private bool? _HasTrailer;
        private string _Title;
        private string _GroupTitle;
        private string _Plot;
        private string _Synopsis;
        private IImageResourceCollection _Posters;
        private IImageResourceCollection _BackgroundImages;
        private ReadOnlyObservableCollection<IPerson> _Actors;
        private ReadOnlyObservableCollection<IPerson> _Directors;
        private ParentalRating _ParentalRating;
        private VODMetadataVisibility _MetadataVisibility;
        private DateTime? _ReleaseDate;
        private TimeSpan? _Duration;
        private string _Genre;
        private string _SuperGenre;
        private IRange<DateTime> _RentabilityPeriod;
        private bool? _IsNewRelease;
        private bool? _IsDownloadableForCurrentAccountAndDevice;
        private AccountIdentifier _CurrentAccount;
        private ClientIdentifier _CurrentDevice;
        private VodIdentifier _VodIdentifier;
        private StreamConfiguration _StreamConfiguration;
        private IVODSeriesDetail _SeriesDetail;
        private VODVariantRetailState _RetailState;
        private TimeSpan? _WatchedProgress;
        private bool? _IsPlayableOnUsedClient;
        private bool _HasSupportForVisuallyImpaired;
        private bool _HasSupportForHearingImpaired;
        private string _DescriptiveListOfAudioLanguages;
        private string _DescriptiveListOfSubtitleLanguages;

        #region Protecting properties

        /// <summary>
        /// Protected virtual, so subclasses both assign it and may override it; outside code reads
        /// it only through IVODVariant.Id and ILocalIdentifiable&lt;string&gt;.Id, which both
        /// return this same value.
        /// </summary>
        protected virtual string Id
        {
            get { return _Id; }
            set { SetValue(ref _Id, value, nameof(Id)); }
        }

        protected virtual bool? HasTrailer
        {
            get { return _HasTrailer; }
            set { SetValue(ref _HasTrailer, value, nameof(HasTrailer)); }
        }

        protected virtual string Title

        {
            get { return _Title; }
            set { SetValue(ref _Title, value, nameof(Title)); }
        }

        protected virtual string GroupTitle

        {
            get { return _GroupTitle; }
            set { SetValue(ref _GroupTitle, value, nameof(GroupTitle)); }
        }

        protected virtual string Plot

        {
            get { return _Plot; }
            set { SetValue(ref _Plot, value, nameof(Plot)); }
        }

        protected virtual string Synopsis
        {
            get { return _Synopsis; }
            set { SetValue(ref _Synopsis, value, nameof(Synopsis)); }
        }

        protected virtual IImageResourceCollection Posters
        {
            get { return _Posters; }
            set { SetValue(ref _Posters, value, nameof(Posters)); }
        }

        protected virtual IImageResourceCollection BackgroundImages
        {
            get { return _BackgroundImages; }
            set { SetValue(ref _BackgroundImages, value, nameof(BackgroundImages)); }
        }

        protected virtual ReadOnlyObservableCollection<IPerson> Actors
        {
            get { return _Actors; }
            set { SetValue(ref _Actors, value, nameof(Actors)); }
        }

        protected virtual ReadOnlyObservableCollection<IPerson> Directors
        {
            get { return _Directors; }
            set { SetValue(ref _Directors, value, nameof(Directors)); }
        }

        protected virtual ParentalRating ParentalRating
        {
            get { return _ParentalRating; }
            set { SetValue(ref _ParentalRating, value, nameof(ParentalRating)); }
        }

        /// <summary>
        /// Unlike the other properties this one is public, so besides
        /// IVODVariant.MetadataVisibility and SetMetadataVisibility, code in this assembly can read
        /// and assign it directly on the class, which is itself internal.
        /// </summary>
        public virtual VODMetadataVisibility MetadataVisibility
        {
            get { return _MetadataVisibility; }
            set { SetValue(ref _MetadataVisibility, value, nameof(MetadataVisibility)); }
        }

        protected virtual DateTime? ReleaseDate

        {
            get { return _ReleaseDate; }
            set { SetValue(ref _ReleaseDate, value, nameof(ReleaseDate)); }
        }

        protected virtual TimeSpan? Duration
        {
            get { return _Duration; }
            set { SetValue(ref _Duration, value, nameof(Duration)); }
        }

        protected virtual string Genre

        {
            get { return _Genre; }
            set { SetValue(ref _Genre, value, nameof(Genre)); }
        }

        protected virtual string SuperGenre
        {
            get { return _SuperGenre; }
            set { SetValue(ref _SuperGenre, value, nameof(SuperGenre)); }
        }

        /// <summary>
        /// Stored as an IRange of DateTime values and only forwarded; this class applies no check
        /// of its bounds against the current time.
        /// </summary>
        protected virtual IRange<DateTime> RentabilityPeriod
        {
            get { return _RentabilityPeriod; }
            set { SetValue(ref _RentabilityPeriod, value, nameof(RentabilityPeriod)); }
        }

        protected virtual bool? IsNewRelease

        {
            get { return _IsNewRelease; }
            set { SetValue(ref _IsNewRelease, value, nameof(IsNewRelease)); }
        }

        /// <summary>
        /// Stored next to CurrentAccount and CurrentDevice but not derived from them, so changing
        /// either identifier does not recompute this flag here.
        /// </summary>
        protected virtual bool? IsDownloadableForCurrentAccountAndDevice
        {
            get { return _IsDownloadableForCurrentAccountAndDevice; }
            set { SetValue(ref _IsDownloadableForCurrentAccountAndDevice, value, nameof(IsDownloadableForCurrentAccountAndDevice)); }
        }

        protected virtual AccountIdentifier CurrentAccount

        {
            get { return _CurrentAccount; }
            set { SetValue(ref _CurrentAccount, value, nameof(CurrentAccount)); }
        }

        protected virtual ClientIdentifier CurrentDevice

        {
            get { return _CurrentDevice; }
            set { SetValue(ref _CurrentDevice, value, nameof(CurrentDevice)); }
        }

        /// <summary>
        /// Exposed to callers as IVODVariant.Identifier, not under this property's name.
        /// </summary>
        protected virtual VodIdentifier VodIdentifier
        {
            get { return _VodIdentifier; }
            set { SetValue(ref _VodIdentifier, value, nameof(VodIdentifier)); }
        }

        protected virtual StreamConfiguration StreamConfiguration
        {
            get { return _StreamConfiguration; }
            set { SetValue(ref _StreamConfiguration, value, nameof(StreamConfiguration)); }
        }

        protected virtual IVODSeriesDetail SeriesDetail
        {
            get { return _SeriesDetail; }
            set { SetValue(ref _SeriesDetail, value, nameof(SeriesDetail)); }
        }

        protected virtual VODVariantRetailState RetailState
        {
            get { return _RetailState; }
            set { SetValue(ref _RetailState, value, nameof(RetailState)); }
        }

        /// <summary>
        /// Both IVODVariant.WatchedProgress and IContinueWatchable.WatchedProgress read this
        /// property, and SetWatchedProgressContext writes it. SetValue receives the name
        /// "WatchedProgress", the same string as nameof(IContinueWatchable.WatchedProgress) that
        /// listeners such as the group adapter compare against.
        /// </summary>
        protected virtual TimeSpan? WatchedProgress
        {
            get { return _WatchedProgress; }
            set { SetValue(ref _WatchedProgress, value, nameof(WatchedProgress)); }
        }

        protected virtual bool? IsPlayableOnUsedClient
        {
            get { return _IsPlayableOnUsedClient; }
            set { SetValue(ref _IsPlayableOnUsedClient, value, nameof(IsPlayableOnUsedClient)); }
        }

        /// <summary>
        /// A descriptive list of audio languages used for this VODVariant.
        /// </summary>
        protected internal virtual string DescriptiveListOfAudioLanguages
        {
            get { return _DescriptiveListOfAudioLanguages; }
            // The setter is internal and the getter protected internal, so only code in this
            // assembly assigns the value, while derived classes in other assemblies can still read
            // it.
            internal set { SetValue(ref _DescriptiveListOfAudioLanguages, value, nameof(DescriptiveListOfAudioLanguages)); }
        }

        /// <summary>
        /// A descriptive list of subtitle languages linked to this VODVariant.
        /// </summary>
        protected internal virtual string DescriptiveListOfSubtitleLanguages
        {
            get { return _DescriptiveListOfSubtitleLanguages; }
            internal set { SetValue(ref _DescriptiveListOfSubtitleLanguages, value, nameof(DescriptiveListOfSubtitleLanguages)); }
        }

        /// <summary>
        /// Virtual hook behind ILastViewedPositionContextualizable.SetWatchedProgressContext; null
        /// is stored as is and clears the progress, and an override that skips this base call
        /// leaves WatchedProgress unchanged.
        /// </summary>
        protected virtual void SetWatchedProgressContext(TimeSpan? watchedProgress)
        {
            WatchedProgress = watchedProgress;
        }

        /// <summary>
        /// Not virtual, unlike the watched-progress hook, but it assigns through the virtual
        /// MetadataVisibility setter, so a subclass can still change the behaviour by overriding
        /// that property.
        /// </summary>
        protected void SetMetadataVisibility(VODMetadataVisibility metadataVisibility)
        {
            MetadataVisibility = metadataVisibility;
        }

        /// <summary>
        /// Plain bools, unlike the nullable flags: an unset value reads as false, and
        /// IDisabilitySupport exposes it unchanged; as with the language lists, only code in this
        /// assembly can set these.
        /// </summary>
        protected internal virtual bool HasSupportForVisuallyImpaired
        {
            get { return _HasSupportForVisuallyImpaired; }
            internal set { SetValue(ref _HasSupportForVisuallyImpaired, value, nameof(HasSupportForVisuallyImpaired)); }
        }

        protected internal virtual bool HasSupportForHearingImpaired
        {
            get { return _HasSupportForHearingImpaired; }
            internal set { SetValue(ref _HasSupportForHearingImpaired, value, nameof(HasSupportForHearingImpaired)); }
        }

        #endregion

        #region IVODVariant

        /// <summary>
        /// Each explicit member forwards to the protected virtual property, so interface callers
        /// see a subclass override, and none of these members can write.
        /// </summary>
        string IVODVariant.Id => Id;
        bool? IVODVariant.HasTrailer => HasTrailer;
        string IVODVariant.Title => Title;
        string IVODVariant.GroupTitle => GroupTitle;
        string IVODVariant.Plot => Plot;
        string IVODVariant.Synopsis => Synopsis;
        IImageResourceCollection IVODVariant.Posters => Posters;
        IImageResourceCollection IVODVariant.BackgroundImages => BackgroundImages;
        ReadOnlyObservableCollection<IPerson> IVODVariant.Actors => Actors;
        ReadOnlyObservableCollection<IPerson> IVODVariant.Directors => Directors;
        ParentalRating IVODVariant.ParentalRating => ParentalRating;
        VODMetadataVisibility IVODVariant.MetadataVisibility => MetadataVisibility;
        DateTime? IVODVariant.ReleaseDate => ReleaseDate;
        TimeSpan? IVODVariant.Duration => Duration;
        string IVODVariant.Genre => Genre;
        string IVODVariant.SuperGenre => SuperGenre;
        IRange<DateTime> IVODVariant.RentabilityPeriod => RentabilityPeriod;
        bool? IVODVariant.IsNewRelease => IsNewRelease;
        bool? IVODVariant.IsDownloadableForCurrentAccountAndDevice => IsDownloadableForCurrentAccountAndDevice;
        AccountIdentifier IVODVariant.CurrentAccount => CurrentAccount;
        ClientIdentifier IVODVariant.CurrentDevice => CurrentDevice;
        VodIdentifier IVODVariant.Identifier => VodIdentifier;
        StreamConfiguration IVODVariant.StreamConfiguration => StreamConfiguration;
        IVODSeriesDetail IVODVariant.SeriesDetail => SeriesDetail;
        VODVariantRetailState IVODVariant.RetailState => RetailState;
        /// <summary>
        /// Both interfaces declare WatchedProgress and both map to the one property, so the two
        /// views cannot disagree.
        /// </summary>
        TimeSpan? IVODVariant.WatchedProgress => WatchedProgress;
        TimeSpan? IContinueWatchable.WatchedProgress => WatchedProgress;
        /// <summary>
        /// Forwards to the virtual method instead of assigning the property, so a subclass override
        /// of SetWatchedProgressContext also applies when the call comes through the interface.
        /// </summary>
        void ILastViewedPositionContextualizable.SetWatchedProgressContext(TimeSpan? watchedProgress) => SetWatchedProgressContext(watchedProgress);
        bool? IVODVariant.IsPlayableOnUsedClient => IsPlayableOnUsedClient;
        string IVODVariant.DescriptiveListOfAudioLanguages => DescriptiveListOfAudioLanguages;
        string IVODVariant.DescriptiveListOfSubtitleLanguages => DescriptiveListOfSubtitleLanguages;

        #endregion

        #region IDisabilitySupport

        bool IDisabilitySupport.HasSupportForVisuallyImpaired => HasSupportForVisuallyImpaired;
        bool IDisabilitySupport.HasSupportForHearingImpaired => HasSupportForHearingImpaired;

        #endregion

        #region ILocalIdentifiable

        string ILocalIdentifiable<string>.Id => Id;

        #endregion

        #region IVODMetadataVisibilityContextualizable

        /// <summary>
        /// The only route from IVODMetadataVisibilityContextualizable to MetadataVisibility, and it
        /// goes through the protected helper.
        /// </summary>
        void IVODMetadataVisibilityContextualizable.SetMetadataVisibility(VODMetadataVisibility metadataVisibility) => SetMetadataVisibility(metadataVisibility);

        #endregion
    }
}
