/*
 * Wraps a video-on-demand item so that it also carries a last viewed playback position, and passes
 * every other catalogue, variant, identity and accessibility member through to the wrapped item.
 * Construction starts loading the position from a provider in the background. The cached value is
 * read and written through a private property. That property blocks until the load has finished,
 * then raises a change notification and writes a changed value back to storage. Change events from
 * the wrapped item are re-raised with the wrapper as sender, so listeners only ever see one
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using DomainModelLastViewedPosition = Bellelin.TV.DomainModel.ILastViewedPositionModel;
using DomainModelVodIdentifier = Bellelin.TV.Model.VodIdentifier;
using VodLanguage = Bellelin.TV.VODCatalog.API.Language;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using VodCatalogVOD = Bellelin.TV.VODCatalog.API.IVOD;
using ParentalRating = Bellelin.TV.DomainModel.ParentalRating;
using VodParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;
using IVODVariantId = Bellelin.API.VODCatalog.IVODVariantId;
using IDisabilitySupport = Bellelin.TV.DataModel.IDisabilitySupport;

namespace Bellelin.TV.Application.Models.PersistentLastViewedPosition
{
    /// <summary>
    /// Explicit interface implementations keep the plain-language and catalogue members apart where
    /// names clash, such as Id, Duration and HasTrailer. Most forwarders cast DecoratedObject to
    /// the needed interface, so a wrapped item that lacks that interface throws
    /// InvalidCastException when the member is read.
    /// </summary>
    public class PersistentLastViewedPositionVOD : IDecorator<IVOD>, IVOD, IVODVariant, VodCatalogVOD, ILastViewedPositionModel, IDisabilitySupport
    {
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        /// <summary>
        /// Load started by the constructor; reads and writes of the cached position wait on it
        /// first.
        /// </summary>
        private Task _RetrieveLastViewedPositionTask;
        /// <summary>
        /// Null both before loading and when the provider reports no position or an unsuccessful
        /// lookup.
        /// </summary>
        private TimeSpan? _LastViewedPosition;

        public PersistentLastViewedPositionVOD(IVOD decoratedObject,
                                               ILastViewedPositionStorage lastViewedPositionStorage,
                                               ILastViewedPositionProvider lastViewedPositionProvider)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            // The handler re-raises with sender this, so a binding on the wrapper reacts to
            // changes in the wrapped item's properties as well.
            DecoratedObject.PropertyChanged += (sender,
                                                args) => PropertyChanged?.Invoke(sender: this,
                                                                                 args);
            
            // Runs last, after every field is assigned, because the load passes this to the
            // provider.
            _RetrieveLastViewedPositionTask = LoadLastViewedPosition();
        }

        private TimeSpan? LastViewedPosition
        {
            get
            {
                // Blocks the calling thread until the initial load completes, so a caller never
                // reads a null that is only there because the load has not finished.
                _RetrieveLastViewedPositionTask.GetAwaiter().GetResult();
                return _LastViewedPosition;
            }
            set
            {
                // Every write through this property is persisted.
                SetLastViewedPosition(value: value,
                                      persist: true);
            }
        }

        /// <summary>
        /// Writes straight to storage without touching the cached field or raising PropertyChanged,
        /// unlike the interface property setter below.
        /// </summary>
        Task ILastViewedPositionModel.SetLastViewedPosition(TimeSpan lastViewedPosition) => _LastViewedPositionStorage.SetLastViewedPosition(model: this,
                                                                                                                                            position: lastViewedPosition);

        /// <summary>
        /// Asks the provider again on each call instead of returning the cached value, and ignores
        /// IsSuccessful.
        /// </summary>
        async Task<TimeSpan?> ILastViewedPositionModel.GetLastViewedPosition()
        {
            var result = await _LastViewedPositionProvider.GetLastViewedPosition(obj: this).ConfigureAwait(false);

            // Yields null when either the result or its payload is null.
            return result?.Result?.Position;
        }

        /// <summary>
        /// With persist false only the cache and the notification are updated.
        /// </summary>
        private void SetLastViewedPosition(TimeSpan? value,
                                           bool persist = true)
        {
            // Waiting here keeps the initial load from finishing later and overwriting a value the
            // caller has just set.
            _RetrieveLastViewedPositionTask.GetAwaiter().GetResult();
            // An unchanged value skips both the notification and the storage write. For example,
            // if 00:12:30 was loaded, setting 00:12:30 does nothing, while setting 00:15:00
            // notifies and then persists.
            if (_LastViewedPosition == value) return;
            _LastViewedPosition = value;

            PropertyChanged?.Invoke(sender: this,
                                    e: new PropertyChangedEventArgs(nameof(LastViewedPosition)));

            // Persisting after the cache update makes storage receive the new value.
            if (persist) PersistLastViewedPosition();
        }

        /// <summary>
        /// Runs once per instance from the constructor. Because of ConfigureAwait(false), the code
        /// after the await, including the PropertyChanged raise, may run on a thread-pool thread.
        /// </summary>
        private async Task LoadLastViewedPosition()
        {
            var result = await _LastViewedPositionProvider.GetLastViewedPosition(obj: this).ConfigureAwait(false);

            var success = result.IsSuccessful;

            // A failed lookup leaves the cached position at null and raises no event.
            if (!success) return;

            // A successful lookup with no payload clears the position to null.
            var lastViewedPosition = result.Result?.Position;
            
            // Compares against the cache so that listeners are only told about a real change.
            if (_LastViewedPosition == lastViewedPosition) return;

            _LastViewedPosition = lastViewedPosition;

            PropertyChanged?.Invoke(sender: this,
                                    e: new PropertyChangedEventArgs(nameof(LastViewedPosition)));
        }

        /// <summary>
        /// Reads through the property getter, which waits on the load task; when called from
        /// SetLastViewedPosition that task has already completed.
        /// </summary>
        private Task PersistLastViewedPosition() => _LastViewedPositionStorage.SetLastViewedPosition(model: this,
                                                                                                     position: LastViewedPosition);

        /// <summary>
        /// Interface access goes through the private property, so reads wait for loading and writes
        /// persist.
        /// </summary>
        TimeSpan? ILastViewedPositionModel.LastViewedPosition
        {
            get => LastViewedPosition;
            set => LastViewedPosition = value;
        }

        public IVOD DecoratedObject { get; }

        /// <summary>
        /// Protected virtual so a subclass can override the event. The explicit
        /// INotifyPropertyChanged accessors below route subscriptions to it.
        /// </summary>
        protected virtual event PropertyChangedEventHandler PropertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => PropertyChanged += value;
            remove => PropertyChanged -= value;
        }

        /// <summary>
        /// Equality and identity members use the wrapped item's own implementations, so a wrapper
        /// compares like the item it wraps.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => ((IEquatable<string>)DecoratedObject).Equals(other: other);

        string IIdentifiable<string>.Id => ((IIdentifiable<string>)DecoratedObject).Id;

        /// <summary>
        /// The nullable variant members below come from the catalogue interface, and the
        /// non-nullable ones of the same name come from the domain IVOD.
        /// </summary>
        DomainModelVodIdentifier IVODVariant.VodIdentifier => ((IVODVariant)DecoratedObject).VodIdentifier;

        TimeSpan IVOD.Duration => DecoratedObject.Duration;

        int IVOD.NumberOfRentals => DecoratedObject.NumberOfRentals;
        
        DateTime IVOD.LicenseBegin => DecoratedObject.LicenseBegin;

        DateTime IVOD.LicenseEnd => DecoratedObject.LicenseEnd;
        
        bool IVOD.HasTrailer => DecoratedObject.HasTrailer;

        int IVOD.ReleaseYear => DecoratedObject.ReleaseYear;

        bool IVOD.IsNewRelease => DecoratedObject.IsNewRelease;
        
        bool? IVODVariant.HasTrailer => ((IVODVariant)DecoratedObject).HasTrailer;

        string IVODVariant.Title => ((IVODVariant)DecoratedObject).Title;

        string IVODVariant.GroupTitle => ((IVODVariant)DecoratedObject).GroupTitle;

        string IVODVariant.Plot => ((IVODVariant)DecoratedObject).Plot;

        string IVODVariant.Synopsis => ((IVODVariant)DecoratedObject).Synopsis;

        IEnumerable<ImageSource> IVODVariant.Posters => ((IVODVariant)DecoratedObject).Posters;

        IList<string> IVOD.Actors => DecoratedObject.Actors;

        IList<string> IVOD.Directors => DecoratedObject.Directors;

        IReadOnlyCollection<ImageSource> IVOD.PosterImageSources => DecoratedObject.PosterImageSources;

        Uri IVOD.ImageUrl => DecoratedObject.ImageUrl;

        string IVOD.JacketUrl => DecoratedObject.JacketUrl;

        ParentalRating IVOD.ParentalRating => DecoratedObject.ParentalRating;

        IEnumerable<IPerson> IVODVariant.Actors => ((IVODVariant)DecoratedObject).Actors;

        IEnumerable<IPerson> IVODVariant.Directors => ((IVODVariant)DecoratedObject).Directors;

        VodParentalRating IVODVariant.ParentalRating => ((IVODVariant)DecoratedObject).ParentalRating;

        IRange<DateTime> IVODVariant.LicensePeriod => ((IVODVariant)DecoratedObject).LicensePeriod;

        DateTime? IVODVariant.ReleaseDate => ((IVODVariant)DecoratedObject).ReleaseDate;

        TimeSpan? IVODVariant.Duration => ((IVODVariant)DecoratedObject).Duration;

        uint? IVODVariant.NumberOfRentals => ((IVODVariant)DecoratedObject).NumberOfRentals;

        bool? IVODVariant.IsNewRelease => ((IVODVariant)DecoratedObject).IsNewRelease;

        IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => ((IVODVariant)DecoratedObject).AudioProfiles;

        IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => ((IVODVariant)DecoratedObject).VideoProfiles;

        IEnumerable<VodLanguage> IVODVariant.SubtitleLanguages => ((IVODVariant)DecoratedObject).SubtitleLanguages;

        IEnumerable<IPackageItemId> IVODVariant.VODPackageIdList => ((IVODVariant)DecoratedObject).VODPackageIdList;

        string IVODVariant.SeriesId => ((IVODVariant)DecoratedObject).SeriesId;

        string IVODVariant.SeriesTitle => ((IVODVariant)DecoratedObject).SeriesTitle;

        int? IVODVariant.SeasonNumber => ((IVODVariant)DecoratedObject).SeasonNumber;

        int? IVODVariant.EpisodeNumber => ((IVODVariant)DecoratedObject).EpisodeNumber;
        
        bool IEquatable<IVODId>.Equals(IVODId other) => ((IEquatable<IVODId>)DecoratedObject).Equals(other: other);

        /// <summary>
        /// Each interface's InternalId is taken from the wrapped item through that same interface,
        /// so the two values stay as the wrapped item defines them.
        /// </summary>
        int IVOD.InternalId => DecoratedObject.InternalId;

        int IVODVariant.InternalId => ((IVODVariant)DecoratedObject).InternalId;
        
        IVODId IIdentifiable<IVODId>.Id => ((IIdentifiable<IVODId>)DecoratedObject).Id;

        IEnumerable<IVODVariant> VodCatalogVOD.Variants => ((VodCatalogVOD)DecoratedObject).Variants;

        string IVOD.Genre => DecoratedObject.Genre;

        string IVODVariant.Genre => ((IVODVariant)DecoratedObject).Genre;

        string IVOD.SuperGenre => DecoratedObject.SuperGenre;

        string IVODVariant.SuperGenre => ((IVODVariant)DecoratedObject).SuperGenre;

        IEnumerable<ImageSource> IVODVariant.BackgroundImages => ((IVODVariant)DecoratedObject).BackgroundImages;

        IEnumerable<DRMProfile> IVODVariant.DRMProfiles => ((IVODVariant)DecoratedObject).DRMProfiles;

        string IVODVariant.DescriptiveListOfAudioLanguages => ((IVODVariant)DecoratedObject).DescriptiveListOfAudioLanguages;

        string IVODVariant.DescriptiveListOfSubtitleLanguages => ((IVODVariant)DecoratedObject).DescriptiveListOfSubtitleLanguages;

        IVODVariantId IIdentifiable<IVODVariantId>.Id => ((IIdentifiable<IVODVariantId>)DecoratedObject).Id;

        bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => ((IVODVariant)DecoratedObject).IsDownloadableForSuppliedAccountAndDevice;

        bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => ((IVODVariant)DecoratedObject).IsPlayableForSuppliedAccountAndDevice;

        /// <summary>
        /// Uses as instead of a cast, so an item without accessibility data yields null instead of
        /// throwing.
        /// </summary>
        bool? IDisabilitySupport.HasSupportForVisuallyImpaired => (DecoratedObject as IDisabilitySupport)?.HasSupportForVisuallyImpaired;

        bool? IDisabilitySupport.HasSupportForHearingImpaired => (DecoratedObject as IDisabilitySupport)?.HasSupportForHearingImpaired;

        /// <summary>
        /// Compares through this wrapper's own variant Id, which is the wrapped item's Id. A null
        /// Id makes the result false.
        /// </summary>
        bool IEquatable<IVODVariantId>.Equals(IVODVariantId other) => ((IEquatable<IVODVariantId>)((IIdentifiable<IVODVariantId>)this).Id)?.Equals(other: other) ?? false;
    }
}
