/*
 * Wraps a video-on-demand item so that its last viewed position is loaded once from a provider and
 * written to storage when changed, while every other IVOD and catalog variant member is forwarded
 * to the wrapped object. The constructor starts the load and keeps its task; both reading and
 * writing the position block until that task has finished, so callers see the loaded value first.
 * The position is reachable only through the explicit ILastViewedPositionModel property, and
 * changes to it raise PropertyChanged. Unlike the airing wrapper, it neither publishes nor
 * receives change messages.
 */
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Models.PersistentLastViewedPosition
{
    public class PersistentLastViewedPositionVOD : IDecoratorPattern<IVOD>, IVOD
    {
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        /// <summary>
        /// Set once in the constructor; it does not fault, because LoadLastViewedPosition catches
        /// every exception.
        /// </summary>
        private Task _RetrieveLastViewedPositionTask;

        public PersistentLastViewedPositionVOD(
            IVOD decoratedObject,
            ILastViewedPositionStorage lastViewedPositionStorage, 
            ILastViewedPositionProvider lastViewedPositionProvider)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));

            // Re-raises each event of the wrapped item with this decorator as sender.
            DecoratedObject.PropertyChanged += (sender, args) => PropertyChanged?.Invoke(this, args);
            // Starts the load during construction, passing this to the provider before the
            // constructor has returned.
            _RetrieveLastViewedPositionTask = LoadLastViewedPosition();
        }

        private TimeSpan? _LastViewedPosition;
        /// <summary>
        /// Private, so outside code reaches it only through the explicit ILastViewedPositionModel
        /// member below.
        /// </summary>
        private TimeSpan? LastViewedPosition
        {
            get
            {
                // Blocks the caller until the load has finished; since the load swallows its
                // exceptions, this wait does not throw because of a failed load.
                _RetrieveLastViewedPositionTask.GetAwaiter().GetResult();

                return _LastViewedPosition;
            }
            set => SetLastViewedPosition(value, true);
        }

        private void SetLastViewedPosition(TimeSpan? value, bool persist = true)
        {
            // Waiting here keeps a set from being overwritten by a load that completes afterwards.
            _RetrieveLastViewedPositionTask.GetAwaiter().GetResult();

            // Equal values, null over null included, return with no event and no storage call.
            if (_LastViewedPosition == value)
                return;

            _LastViewedPosition = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));

            if (persist)
            {
                // The storage task returned is not awaited here.
                PersistLastViewedPosition();
            }
        }

        private async Task LoadLastViewedPosition()
        {
            try
            {
                var lastViewedPosition = await _LastViewedPositionProvider.GetLastViewedPosition(this).ConfigureAwait(false);

                if (lastViewedPosition.IsSuccessful)
                {
                    var streamPosition = lastViewedPosition.Result?.Position;
                    // Example: the field starts null, so a successful result with a null Result
                    // returns here with no event, while a loaded 00:05:00 sets the field and
                    // raises one PropertyChanged.
                    if (_LastViewedPosition == streamPosition)
                        return;

                    _LastViewedPosition = streamPosition;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));
                }
            }
            catch (Exception)
            {
                // A call that throws is treated like a failed result: the position stays as it is.
            }
        }

        private Task PersistLastViewedPosition()
        {
            // Reads through the property getter, which waits for the load before returning the
            // value to store.
            return _LastViewedPositionStorage.SetLastViewedPosition(this, LastViewedPosition);
        }

        /// <summary>
        /// Both directions go through the blocking private property, so an interface read or write
        /// also waits for the load.
        /// </summary>
        TimeSpan? ILastViewedPositionModel.LastViewedPosition
        {
            get => LastViewedPosition;
            set => LastViewedPosition = value;
        }

        #region DecoratedProperties/Methods
        public IVOD DecoratedObject { get; }

        /// <summary>
        /// Protected virtual so subclasses can override it; the explicit INotifyPropertyChanged
        /// event below adds and removes handlers on this one, so interface subscribers receive what
        /// is raised here.
        /// </summary>
        protected virtual event PropertyChangedEventHandler PropertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => PropertyChanged += value;
            remove => PropertyChanged -= value;
        }

        bool IEquatable<string>.Equals(string other)
            => ((IEquatable<string>) DecoratedObject).Equals(other);

        string IIdentifiable<string>.Id
        {
            get { return ((IIdentifiable<string>) DecoratedObject).Id; }
        }

        /// <summary>
        /// The IVOD members from here on pass straight through to the wrapped item's IVOD members.
        /// </summary>
        TimeSpan IVOD.Duration
        {
            get { return DecoratedObject.Duration; }
        }

        int IVOD.NumberOfRentals
        {
            get { return DecoratedObject.NumberOfRentals; }
        }

        DateTime IVOD.LicenseBegin
        {
            get { return DecoratedObject.LicenseBegin; }
        }

        DateTime IVOD.LicenseEnd
        {
            get { return DecoratedObject.LicenseEnd; }
        }

        bool IVOD.HasTrailer
        {
            get { return DecoratedObject.HasTrailer; }
        }

        int IVOD.ReleaseYear
        {
            get { return DecoratedObject.ReleaseYear; }
        }

        bool IVOD.IsNewRelease
        {
            get { return DecoratedObject.IsNewRelease; }
        }

        /// <summary>
        /// The cast selects the catalog variant's own member, which IVOD hides with a member of the
        /// same name, as bool? HasTrailer here against bool HasTrailer on IVOD.
        /// </summary>
        bool? VODCatalog.API.IVODVariant.HasTrailer
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).HasTrailer; } }

        string VODCatalog.API.IVODVariant.Title
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).Title; } }

        string VODCatalog.API.IVODVariant.Plot
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).Plot; } }

        string VODCatalog.API.IVODVariant.Synopsis
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).Synopsis; } }

        System.Collections.Generic.IEnumerable<Bellelin.API.ImageSource> VODCatalog.API.IVODVariant.Posters
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).Posters; } }

        System.Collections.Generic.IList<string> IVOD.Actors
        {
            get { return DecoratedObject.Actors; }
        }

        System.Collections.Generic.IList<string> IVOD.Directors
        {
            get { return DecoratedObject.Directors; }
        }

        System.Collections.Generic.IReadOnlyCollection<Bellelin.API.ImageSource> IVOD.PosterImageSources
        {
            get { return DecoratedObject.PosterImageSources; }
        }

        Uri IVOD.ImageUrl
        {
            get { return DecoratedObject.ImageUrl; }
        }

        string IVOD.JacketUrl
        {
            get { return DecoratedObject.JacketUrl; }
        }

        ParentalRating IVOD.ParentalRating
        {
            get { return DecoratedObject.ParentalRating; }
        }

        System.Collections.Generic.IEnumerable<VODCatalog.API.IPerson> VODCatalog.API.IVODVariant.Actors
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).Actors; } }

        System.Collections.Generic.IEnumerable<VODCatalog.API.IPerson> VODCatalog.API.IVODVariant.Directors
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).Directors; } }

        VODCatalog.API.ParentalRating VODCatalog.API.IVODVariant.ParentalRating
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).ParentalRating; } }

        Bellelin.Core.Range.IRange<DateTime> VODCatalog.API.IVODVariant.LicensePeriod
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).LicensePeriod; } }

        DateTime? VODCatalog.API.IVODVariant.ReleaseDate
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).ReleaseDate; } }

        TimeSpan? VODCatalog.API.IVODVariant.Duration
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).Duration; } }

        uint? VODCatalog.API.IVODVariant.NumberOfRentals
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).NumberOfRentals; } }

        bool? VODCatalog.API.IVODVariant.IsNewRelease
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).IsNewRelease; } }

        System.Collections.Generic.IEnumerable<VODCatalog.API.IAudioProfile> VODCatalog.API.IVODVariant.AudioProfiles
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).AudioProfiles; } }

        System.Collections.Generic.IEnumerable<VODCatalog.API.IVideoProfile> VODCatalog.API.IVODVariant.VideoProfiles
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).VideoProfiles; } }

        System.Collections.Generic.IEnumerable<VODCatalog.API.Language> VODCatalog.API.IVODVariant.SubtitleLanguages
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).SubtitleLanguages; } }

        string VODCatalog.API.IVODVariant.SeriesId
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).SeriesId; } }

        string VODCatalog.API.IVODVariant.SeriesTitle
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).SeriesTitle; } }

        int? VODCatalog.API.IVODVariant.SeasonNumber
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).SeasonNumber; } }

        int? VODCatalog.API.IVODVariant.EpisodeNumber
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).EpisodeNumber; } }

        /// <summary>
        /// Catalog id equality and the catalog Id are both taken from the wrapped object through
        /// the matching interface.
        /// </summary>
        bool IEquatable<VODCatalog.API.IVODId>.Equals(VODCatalog.API.IVODId other)
            => ((IEquatable<VODCatalog.API.IVODId>)DecoratedObject).Equals(other);

        VODCatalog.API.IVODId IIdentifiable<VODCatalog.API.IVODId>.Id
        { get { return ((IIdentifiable<VODCatalog.API.IVODId>) DecoratedObject).Id; } }

        System.Collections.Generic.IEnumerable<VODCatalog.API.IVODVariant> VODCatalog.API.IVOD.Variants
        { get { return ((VODCatalog.API.IVOD)DecoratedObject).Variants; } }

        string IVOD.Genre
        { get { return DecoratedObject.Genre; } }

        /// <summary>
        /// Unlike the other variant members this reads IVOD.Genre without casting, so both Genre
        /// members return the same value.
        /// </summary>
        string VODCatalog.API.IVODVariant.Genre
        { get { return DecoratedObject.Genre; } }

        System.Collections.Generic.IEnumerable<Bellelin.API.ImageSource> VODCatalog.API.IVODVariant.BackgroundImages
        { get { return ((VODCatalog.API.IVODVariant)DecoratedObject).BackgroundImages; } }
        #endregion
    }
}
