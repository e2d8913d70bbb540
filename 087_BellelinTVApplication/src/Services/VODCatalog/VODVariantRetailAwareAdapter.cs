/*
 * Wraps a catalog video variant and adds retail data held on this object: a retail state, start
 * date, availability range, price offers and a last viewed position. Every catalog, identity and
 * container member is an explicit interface implementation that reads through to the wrapped
 * variant. The retail information interface reads the settable retail properties instead. Because
 * those properties are public and virtual, callers can change retail data after construction
 * without touching the wrapped variant.
 */
namespace Bellelin.TV.Application.Services.VODCatalog
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Bellelin.API.VODCatalog;
    using Bellelin.Core.Container;
    using Bellelin.Core.Identification;
    using Bellelin.Core.Range;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Renting.API;
    using Bellelin.TV.Subscription.API;
    using Bellelin.TV.VODCatalog.API;
    using DRMProfile = Bellelin.TV.VODCatalog.API.DRMProfile;
    using T_Movie = Bellelin.BTA.Model.T_Movie;
    using ParentalRating = Bellelin.TV.VODCatalog.API.ParentalRating;

    public class VODVariantRetailAwareAdapter : IVODVariantRetailAwareAdapter
    {
        /// <summary>
        /// Only the variant is required, so an adapter built from just a variant reports state None
        /// and a null start date, availability and offers.
        /// </summary>
        public VODVariantRetailAwareAdapter(IVODVariant vodVariant,
                                            VODVariantRetailState vodVariantRetailState = null,
                                            IEnumerable<IRentOffer> vodVariantRetailPriceOffers = null,
                                            DateTime? vodVariantRetailStartDate = null,
                                            IRange<DateTime> vodVariantRetailAvailability = null)
        {
            // A null variant throws here because every forwarded member dereferences it.
            this.VODVariant = vodVariant ?? throw new ArgumentNullException(nameof(vodVariant));
            // A null state falls back to None, so the retail state is non-null right after
            // construction.
            this.VODVariantRetailState = vodVariantRetailState ?? VODVariantRetailState.None;
            this.VODVariantRetailStartDate = vodVariantRetailStartDate;
            this.VODVariantRetailAvailability = vodVariantRetailAvailability;
            // Offers are stored as given and not enumerated here, so a lazy sequence is evaluated
            // each time a reader enumerates it.
            this.VODVariantRetailPriceOffers = vodVariantRetailPriceOffers;
        }

        /// <summary>
        /// Fixed for the object's lifetime because it has only a getter; subclasses and this
        /// assembly can reach it.
        /// </summary>
        protected internal IVODVariant VODVariant { get; }

        #region IVODVariant Member

        //VODVariant state
        public virtual VODVariantRetailState VODVariantRetailState { get; set; }

        //Start date
        public virtual DateTime? VODVariantRetailStartDate { get; set; }

        //Availability
        public virtual IRange<DateTime> VODVariantRetailAvailability { get; set; }

        //Offers
        public virtual IEnumerable<IRentOffer> VODVariantRetailPriceOffers { get; set; }

        //LastViewedPosition
        public TimeSpan? LastViewedPosition { get; set; }

        #endregion

        #region Overridden IVODVariant members

        /// <summary>
        /// Each member in this region forwards unchanged to the wrapped variant and is reachable
        /// only through an IVODVariant reference.
        /// </summary>
        int IVODVariant.InternalId => this.VODVariant.InternalId;

        TV.Model.VodIdentifier IVODVariant.VodIdentifier => this.VODVariant.VodIdentifier;

        bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => this.VODVariant.IsDownloadableForSuppliedAccountAndDevice;

        bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => this.VODVariant.IsPlayableForSuppliedAccountAndDevice;

        bool? IVODVariant.HasTrailer => this.VODVariant.HasTrailer;

        string IVODVariant.Title => this.VODVariant.Title;

        string IVODVariant.GroupTitle => this.VODVariant.GroupTitle;

        string IVODVariant.Plot => this.VODVariant.Plot;

        string IVODVariant.Synopsis => this.VODVariant.Synopsis;

        string IVODVariant.Genre => this.VODVariant.Genre;

        string IVODVariant.SuperGenre => this.VODVariant.SuperGenre;

        IEnumerable<API.ImageSource> IVODVariant.Posters => this.VODVariant.Posters;

        IEnumerable<API.ImageSource> IVODVariant.BackgroundImages => this.VODVariant.BackgroundImages;

        IEnumerable<IPerson> IVODVariant.Actors => this.VODVariant.Actors;

        IEnumerable<IPerson> IVODVariant.Directors => this.VODVariant.Directors;

        DateTime? IVODVariant.ReleaseDate => this.VODVariant.ReleaseDate;

        TimeSpan? IVODVariant.Duration => this.VODVariant.Duration;

        uint? IVODVariant.NumberOfRentals => this.VODVariant.NumberOfRentals;

        bool? IVODVariant.IsNewRelease => this.VODVariant.IsNewRelease;

        IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => this.VODVariant.AudioProfiles;

        IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => this.VODVariant.VideoProfiles;

        IEnumerable<Language> IVODVariant.SubtitleLanguages => this.VODVariant.SubtitleLanguages;

        ParentalRating IVODVariant.ParentalRating => this.VODVariant.ParentalRating;

        IRange<DateTime> IVODVariant.LicensePeriod => this.VODVariant.LicensePeriod;

        string IVODVariant.SeriesId => this.VODVariant.SeriesId;

        string IVODVariant.SeriesTitle => this.VODVariant.SeriesTitle;

        int? IVODVariant.SeasonNumber => this.VODVariant.SeasonNumber;

        int? IVODVariant.EpisodeNumber => this.VODVariant.EpisodeNumber;

        string IVODVariant.DescriptiveListOfAudioLanguages => this.VODVariant.DescriptiveListOfAudioLanguages;

        string IVODVariant.DescriptiveListOfSubtitleLanguages => this.VODVariant.DescriptiveListOfSubtitleLanguages;

        IEnumerable<DRMProfile> IVODVariant.DRMProfiles => this.VODVariant.DRMProfiles;

        IEnumerable<IPackageItemId> IVODVariant.VODPackageIdList => this.VODVariant.VODPackageIdList;

        IVODVariantId IIdentifiable<IVODVariantId>.Id => this.VODVariant.Id;

        /// <summary>
        /// The as-cast yields null when the wrapped variant does not implement IDisabilitySupport,
        /// so the answer becomes unknown instead of an exception.
        /// </summary>
        bool? IDisabilitySupport.HasSupportForVisuallyImpaired => (this.VODVariant as IDisabilitySupport)?.HasSupportForVisuallyImpaired;

        bool? IDisabilitySupport.HasSupportForHearingImpaired => (this.VODVariant as IDisabilitySupport)?.HasSupportForHearingImpaired;

        #endregion Overridden IVODVariant members

        #region Overridden IEquatable<IVODVariantId> members

        bool IEquatable<IVODVariantId>.Equals(IVODVariantId other)
        {
            // The null-conditional call and the comparison with true turn a null wrapped Id into
            // false instead of throwing; otherwise the Id's own Equals decides.
            return this.VODVariant.Id?.Equals(other) == true;
        }

        #endregion

        #region Overridden IVODVariantRetailInformation members

        /// <summary>
        /// These members read the settable retail properties, so later assignments are seen by
        /// readers of the retail interface.
        /// </summary>
        VODVariantRetailState IVODVariantRetailInformation.State => this.VODVariantRetailState;

        DateTime? IVODVariantRetailInformation.StartDate => this.VODVariantRetailStartDate;

        IRange<DateTime> IVODVariantRetailInformation.Availability => this.VODVariantRetailAvailability;

        IEnumerable<IRentOffer> IVODVariantRetailInformation.PriceOffers => this.VODVariantRetailPriceOffers;

        string IIdentifiable<string>.Id => this.VODVariant.Id.Id;

        /// <summary>
        /// Compares the inner string with ==, which is ordinal and case-sensitive; unlike the
        /// explicit Equals above, this one is public on the class.
        /// </summary>
        public bool Equals(string other) => this.VODVariant.Id.Id == other;

        #endregion

        #region Overridden ILastViewedPositionModel members

        /// <summary>
        /// The position is kept in memory on this object, and the returned task is already
        /// completed.
        /// </summary>
        Task ILastViewedPositionModel.SetLastViewedPosition(TimeSpan lastViewedPosition)
        {
            ((ILastViewedPositionModel)this).LastViewedPosition = lastViewedPosition;
            return Task.CompletedTask;
        }

        Task<TimeSpan?> ILastViewedPositionModel.GetLastViewedPosition()
        {
            // Returns the stored position, or null if none was set, as a completed task.
            return Task.FromResult(((ILastViewedPositionModel)this).LastViewedPosition);
        }

        #endregion Overridden ILastViewedPositionModel members

        #region Overridden IContainer members

        /// <summary>
        /// As with the disability members, the as-cast gives null when the wrapped variant does not
        /// contain an item of this type.
        /// </summary>
        T_Movie IContainer<T_Movie>.ContainedItem => (this.VODVariant as IContainer<T_Movie>)?.ContainedItem;
        IEnumerable<BTA.Model.Price> IContainer<IEnumerable<BTA.Model.Price>>.ContainedItem => (this.VODVariant as IContainer<IEnumerable<BTA.Model.Price>>)?.ContainedItem;

        #endregion
    }
}
