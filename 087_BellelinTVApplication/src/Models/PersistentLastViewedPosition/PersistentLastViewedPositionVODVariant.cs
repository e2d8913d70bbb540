/*
 * Wraps a VOD variant so that its last viewed position is loaded from a provider and saved to a
 * storage, and passes every other member straight through to the wrapped object. The wrapped
 * object holds the only copy of the position, and this class keeps no value of its own. Reads go
 * through GetLastViewedPosition, which runs once on construction unless disabled, copies the
 * fetched value onto the wrapped object and raises PropertyChanged. Writes through
 * SetLastViewedPosition update the wrapped object first and then hand the value to the storage.
 */
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using ImageSource = Bellelin.API.ImageSource;
using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Models.PersistentLastViewedPosition
{
    public class PersistentLastViewedPositionVODVariant : IBaseDomainModel, IVODVariantRetailAwareAdapter, IDecorator<IVODVariantRetailAwareAdapter>
    {
        /// <summary>
        /// The storage is used only for writes and the provider only for reads, so the two can be
        /// backed by different sources.
        /// </summary>
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;

        public PersistentLastViewedPositionVODVariant(
          IVODVariantRetailAwareAdapter decoratedObject,
          ILastViewedPositionStorage lastViewedPositionStorage,
          ILastViewedPositionProvider lastViewedPositionProvider,
          bool fetchLastViewPosition = true)
        {
            // Null arguments are rejected here, so no later member needs to check these
            // references.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            // The returned task is not awaited, so the constructor returns before the fetch ends;
            // a listener subscribed just after construction can still get the PropertyChanged
            // raised when the result arrives. Passing false skips the fetch entirely.
            if (fetchLastViewPosition)
                GetLastViewedPosition();
        }

        public IVODVariantRetailAwareAdapter DecoratedObject { get; }

        /// <summary>
        /// Raised only by the LastViewedPosition setter; no other forwarded property raises it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Equality and both Id members cast the wrapped object to the matching interface, so a
        /// wrapped object that lacks it throws InvalidCastException.
        /// </summary>
        public bool Equals(string other) => ((IEquatable<string>)DecoratedObject).Equals(other);

        public TimeSpan? LastViewedPosition
        {
            get => DecoratedObject.LastViewedPosition;
            // Every assignment raises the event, even when the value does not change;
            // GetLastViewedPosition compares first to avoid that.
            set
            {
                DecoratedObject.LastViewedPosition = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LastViewedPosition)));
            }
        }

        /// <summary>
        /// The position is set, and the event raised, before the storage call starts, so listeners
        /// see the new value while the save is still pending. The storage receives this wrapper,
        /// not the wrapped object.
        /// </summary>
        public Task SetLastViewedPosition(TimeSpan lastViewedPosition)
        {
            this.LastViewedPosition = lastViewedPosition;
            return _LastViewedPositionStorage.SetLastViewedPosition(this, lastViewedPosition);
        }

        /// <summary>
        /// If the result or its Result is null, the position becomes null. For example, if the
        /// wrapped object holds 00:05:00 and the provider returns 00:12:30, the value is replaced
        /// and the event is raised. If it returns 00:05:00, nothing changes. If it returns no
        /// result, the position is cleared to null and the event is raised.
        /// </summary>
        public async Task<TimeSpan?> GetLastViewedPosition()
        {
            // ConfigureAwait(false) means the assignment below, and so the PropertyChanged
            // handlers, can run on a thread-pool thread.
            var streamPositionResult = await _LastViewedPositionProvider.GetLastViewedPosition(this).ConfigureAwait(false);
            var lastViewedPosition = streamPositionResult?.Result?.Position;
            if (this.DecoratedObject.LastViewedPosition != lastViewedPosition)
                this.LastViewedPosition = streamPositionResult?.Result?.Position;
            return lastViewedPosition;
        }

        string IIdentifiable<string>.Id => ((IIdentifiable<string>)DecoratedObject).Id;

        public bool Equals(IVODVariantId other) => ((IEquatable<IVODVariantId>)DecoratedObject).Equals(other);

        IVODVariantId IIdentifiable<IVODVariantId>.Id => ((IIdentifiable<IVODVariantId>)DecoratedObject).Id;

        /// <summary>
        /// These properties read the wrapped object each time they are accessed, so they always
        /// reflect its current state.
        /// </summary>
        public int InternalId => DecoratedObject.InternalId;

        public VodIdentifier VodIdentifier => DecoratedObject.VodIdentifier;

        public bool? HasTrailer => DecoratedObject.HasTrailer;

        public string Title => DecoratedObject.Title;

        public string GroupTitle => DecoratedObject.GroupTitle;

        public string Plot => DecoratedObject.Plot;

        public string Synopsis => DecoratedObject.Synopsis;

        public IEnumerable<ImageSource> Posters => DecoratedObject.Posters;

        public IEnumerable<ImageSource> BackgroundImages => DecoratedObject.BackgroundImages;

        public IEnumerable<IPerson> Actors => DecoratedObject.Actors;

        public IEnumerable<IPerson> Directors => DecoratedObject.Directors;

        public ParentalRating ParentalRating => DecoratedObject.ParentalRating;

        public DateTime? ReleaseDate => DecoratedObject.ReleaseDate;

        public TimeSpan? Duration => DecoratedObject.Duration;

        public string Genre => DecoratedObject.Genre;

        public string SuperGenre => DecoratedObject.SuperGenre;

        public IRange<DateTime> LicensePeriod => DecoratedObject.LicensePeriod;

        public uint? NumberOfRentals => DecoratedObject.NumberOfRentals;

        public bool? IsNewRelease => DecoratedObject.IsNewRelease;

        public IEnumerable<IAudioProfile> AudioProfiles => DecoratedObject.AudioProfiles;

        public IEnumerable<IVideoProfile> VideoProfiles => DecoratedObject.VideoProfiles;

        public IEnumerable<DRMProfile> DRMProfiles => DecoratedObject.DRMProfiles;

        public IEnumerable<Language> SubtitleLanguages => DecoratedObject.SubtitleLanguages;

        public IEnumerable<IPackageItemId> VODPackageIdList => DecoratedObject.VODPackageIdList;

        public string SeriesId => DecoratedObject.SeriesId;

        public string SeriesTitle => DecoratedObject.SeriesTitle;

        public int? SeasonNumber => DecoratedObject.SeasonNumber;

        public int? EpisodeNumber => DecoratedObject.EpisodeNumber;

        public VODVariantRetailState State => DecoratedObject.State;

        public DateTime? StartDate => DecoratedObject.StartDate;

        public IRange<DateTime> Availability => DecoratedObject.Availability;

        public IEnumerable<IRentOffer> PriceOffers => DecoratedObject.PriceOffers;

        public string DescriptiveListOfAudioLanguages => DecoratedObject.DescriptiveListOfAudioLanguages;

        public string DescriptiveListOfSubtitleLanguages => DecoratedObject.DescriptiveListOfSubtitleLanguages;

        /// <summary>
        /// Both container members cast the wrapped object to the matching IContainer type and throw
        /// if it does not implement that type.
        /// </summary>
        Bellelin.BTA.Model.T_Movie Bellelin.Core.Container.IContainer<Bellelin.BTA.Model.T_Movie>.ContainedItem => ((Bellelin.Core.Container.IContainer<Bellelin.BTA.Model.T_Movie>)this.DecoratedObject).ContainedItem;

        IEnumerable<Bellelin.BTA.Model.Price> Bellelin.Core.Container.IContainer<IEnumerable<Bellelin.BTA.Model.Price>>.ContainedItem => ((Bellelin.Core.Container.IContainer<IEnumerable<Bellelin.BTA.Model.Price>>)this.DecoratedObject).ContainedItem;

        /// <summary>
        /// These explicit interface members forward directly, because the wrapped adapter exposes
        /// them as well.
        /// </summary>
        bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => DecoratedObject.IsDownloadableForSuppliedAccountAndDevice;

        bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => DecoratedObject.IsPlayableForSuppliedAccountAndDevice;

        bool? IDisabilitySupport.HasSupportForVisuallyImpaired => DecoratedObject.HasSupportForVisuallyImpaired;

        bool? IDisabilitySupport.HasSupportForHearingImpaired => DecoratedObject.HasSupportForHearingImpaired;
    }
}
