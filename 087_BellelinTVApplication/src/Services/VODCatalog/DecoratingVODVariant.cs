/*
 * Wraps an existing IVODVariant and answers every VOD variant member by reading the same member
 * from the wrapped object. Each value first passes through a protected property, and the explicit
 * interface members only return that property. A subclass can therefore override a virtual
 * property to change what callers see through IVODVariant, while all other values stay those of
 * the wrapped object. Identity and equality are taken from the wrapped object through casts. The
 * accessibility flags are read only when the wrapped object also implements IDisabilitySupport.
 */
#nullable disable
using Bellelin.API.VODCatalog;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Range;
using Bellelin.TV.DataModel;
using Bellelin.TV.Model;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using ParentalRating = global::Bellelin.TV.VODCatalog.API.ParentalRating;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Represents a video on demand (VOD) variant.
    /// Specifies values for the properties of an <see cref="IVODVariant"/>. 
    /// </summary>    
    public class DecoratingVODVariant : IDecorator<IVODVariant>, IVODVariant, Bellelin.Core.Identification.IIdentifiable<IVODVariantId>, IEquatable<IVODVariantId>, IDisabilitySupport
    {
        #region constructure

        /// <summary>
        /// Decorators can be stacked, because the argument may itself be a DecoratingVODVariant;
        /// each layer then forwards to the next one.
        /// </summary>
        public DecoratingVODVariant(IVODVariant decoratedObject)
        {
            // Rejecting null here is what lets every forwarding property dereference
            // DecoratedObject without its own check.
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #endregion constructure

        #region Properties

        /// <summary>
        /// Virtual, so a subclass may substitute its own internal id, unlike the three properties
        /// below.
        /// </summary>
        protected virtual int InternalId => DecoratedObject.InternalId;
        /// <summary>
        /// Not virtual: the identifier and the two account/device flags below always come unchanged
        /// from the wrapped object, whatever a subclass overrides.
        /// </summary>
        protected VodIdentifier VodIdentifier => DecoratedObject.VodIdentifier;
        protected bool IsDownloadableForSuppliedAccountAndDevice => DecoratedObject.IsDownloadableForSuppliedAccountAndDevice;
        protected bool IsPlayableForSuppliedAccountAndDevice => DecoratedObject.IsPlayableForSuppliedAccountAndDevice;
        protected IVODVariant DecoratedObject { get; }
        protected virtual bool? HasTrailer => DecoratedObject.HasTrailer;

        protected virtual string Title => DecoratedObject.Title;

        protected virtual string GroupTitle => DecoratedObject.GroupTitle;

        protected virtual string Plot => DecoratedObject.Plot;

        protected virtual string Synopsis => DecoratedObject.Synopsis;

        protected virtual string Genre => DecoratedObject.Genre;

        protected virtual string SuperGenre => DecoratedObject.SuperGenre;

        protected virtual IEnumerable<Bellelin.API.ImageSource> Posters => DecoratedObject.Posters;

        protected virtual IEnumerable<IPerson> Actors => DecoratedObject.Actors;

        protected virtual IEnumerable<IPerson> Directors => DecoratedObject.Directors;

        protected virtual ParentalRating ParentalRating => DecoratedObject.ParentalRating;

        protected virtual IRange<DateTime> LicensePeriod => DecoratedObject.LicensePeriod;

        protected virtual DateTime? ReleaseDate => DecoratedObject.ReleaseDate;

        protected virtual TimeSpan? Duration => DecoratedObject.Duration;

        protected virtual uint? NumberOfRentals => DecoratedObject.NumberOfRentals;

        protected virtual bool? IsNewRelease => DecoratedObject.IsNewRelease;

        protected virtual IEnumerable<IAudioProfile> AudioProfiles => DecoratedObject.AudioProfiles;

        protected virtual IEnumerable<IVideoProfile> VideoProfiles => DecoratedObject.VideoProfiles;

        protected virtual IEnumerable<Bellelin.TV.VODCatalog.API.Language> SubtitleLanguages => DecoratedObject.SubtitleLanguages;

        protected virtual IEnumerable<IPackageItemId> VODPackageIdList => DecoratedObject.VODPackageIdList;

        protected virtual string SeriesId => DecoratedObject.SeriesId;

        protected virtual string SeriesTitle => DecoratedObject.SeriesTitle;

        protected virtual int? SeasonNumber => DecoratedObject.SeasonNumber;

        protected virtual int? EpisodeNumber => DecoratedObject.EpisodeNumber;

        protected virtual IEnumerable<Bellelin.API.ImageSource> BackgroundImages => DecoratedObject.BackgroundImages;

        protected virtual IEnumerable<DRMProfile> DRMProfiles => DecoratedObject.DRMProfiles;

        protected virtual string DescriptiveListOfAudioLanguages => DecoratedObject.DescriptiveListOfAudioLanguages;

        protected virtual string DescriptiveListOfSubtitleLanguages => DecoratedObject.DescriptiveListOfSubtitleLanguages;

        /// <summary>
        /// The as-cast yields null when the wrapped object does not implement IDisabilitySupport,
        /// so such a variant reports null (unknown) rather than false; not virtual, so subclasses
        /// cannot alter either flag.
        /// </summary>
        protected bool? HasSupportForVisuallyImpaired => (DecoratedObject as IDisabilitySupport)?.HasSupportForVisuallyImpaired;

        protected bool? HasSupportForHearingImpaired => (DecoratedObject as IDisabilitySupport)?.HasSupportForHearingImpaired;

        #endregion Properties

        #region IVODVariant

        /// <summary>
        /// The explicit members from here on return the protected property of the same name, so an
        /// override of that property is what IVODVariant callers receive.
        /// </summary>
        int IVODVariant.InternalId => InternalId;

        VodIdentifier IVODVariant.VodIdentifier => VodIdentifier;

        /// <summary>
        /// Exposes the wrapped object through IDecorator so callers can unwrap one layer at a time.
        /// </summary>
        IVODVariant IDecorator<IVODVariant>.DecoratedObject => DecoratedObject;

        bool? IVODVariant.HasTrailer => HasTrailer;

        string IVODVariant.Title => Title;

        string IVODVariant.GroupTitle => GroupTitle;

        string IVODVariant.Plot => Plot;

        string IVODVariant.Synopsis => Synopsis;

        string IVODVariant.Genre => Genre;

        string IVODVariant.SuperGenre => SuperGenre;

        IEnumerable<Bellelin.API.ImageSource> IVODVariant.Posters => Posters;

        IEnumerable<IPerson> IVODVariant.Actors => Actors;

        IEnumerable<IPerson> IVODVariant.Directors => Directors;

        ParentalRating IVODVariant.ParentalRating => ParentalRating;

        IRange<DateTime> IVODVariant.LicensePeriod => LicensePeriod;

        DateTime? IVODVariant.ReleaseDate => ReleaseDate;

        TimeSpan? IVODVariant.Duration => Duration;

        uint? IVODVariant.NumberOfRentals => NumberOfRentals;

        bool? IVODVariant.IsNewRelease => IsNewRelease;

        IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => AudioProfiles;

        IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => VideoProfiles;

        IEnumerable<Bellelin.TV.VODCatalog.API.Language> IVODVariant.SubtitleLanguages => SubtitleLanguages;

        IEnumerable<IPackageItemId> IVODVariant.VODPackageIdList => VODPackageIdList;

        string IVODVariant.SeriesId => SeriesId;

        string IVODVariant.SeriesTitle => SeriesTitle;

        int? IVODVariant.SeasonNumber => SeasonNumber;

        int? IVODVariant.EpisodeNumber => EpisodeNumber;

        IEnumerable<Bellelin.API.ImageSource> IVODVariant.BackgroundImages => BackgroundImages;

        IEnumerable<DRMProfile> IVODVariant.DRMProfiles => DRMProfiles;

        /// <summary>
        /// The id is cast straight from the wrapped object, which must implement
        /// IIdentifiable&lt;IVODVariantId&gt;; otherwise the cast throws InvalidCastException. No
        /// protected property sits in between, so subclasses cannot change the id.
        /// </summary>
        IVODVariantId Bellelin.Core.Identification.IIdentifiable<IVODVariantId>.Id => ((Bellelin.Core.Identification.IIdentifiable<IVODVariantId>)DecoratedObject).Id;

        bool IVODVariant.IsDownloadableForSuppliedAccountAndDevice => IsDownloadableForSuppliedAccountAndDevice;

        bool IVODVariant.IsPlayableForSuppliedAccountAndDevice => IsPlayableForSuppliedAccountAndDevice;

        string IVODVariant.DescriptiveListOfAudioLanguages => DescriptiveListOfAudioLanguages;

        string IVODVariant.DescriptiveListOfSubtitleLanguages => DescriptiveListOfSubtitleLanguages;

        /// <summary>
        /// Equality is left entirely to the wrapped object, so the decorator matches an id exactly
        /// when the wrapped variant does; as with Id, the wrapped object must implement
        /// IEquatable&lt;IVODVariantId&gt; or the cast throws.
        /// </summary>
        bool IEquatable<IVODVariantId>.Equals(IVODVariantId other) => ((IEquatable<IVODVariantId>)DecoratedObject).Equals(other);
        #endregion IVODVariant

        #region IDisabilitySupport
        /// <summary>
        /// Both flags pass through the non-virtual properties above, which yield null when the
        /// wrapped object has no disability support information.
        /// </summary>
        bool? IDisabilitySupport.HasSupportForVisuallyImpaired => HasSupportForVisuallyImpaired;
        bool? IDisabilitySupport.HasSupportForHearingImpaired => HasSupportForHearingImpaired;
        #endregion IDisabilitySupport
    }
}
