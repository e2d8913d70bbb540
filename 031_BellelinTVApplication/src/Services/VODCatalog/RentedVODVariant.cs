/*
 * Combines one catalog variant and one rental into a single object that can be handed out as
 * either. Both wrapped objects are fixed at construction and must be non-null. Every catalog and
 * rental member is an explicit interface implementation that reads straight through to the
 * matching wrapped object, so they are reachable only through the interface types. Identity and
 * string equality are taken from the wrapped variant, not from the rental.
 */
using System;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Implements the decorator interface twice, once per wrapped object, so a caller can unwrap
    /// either the variant or the rental by choosing which interface to cast to.
    /// </summary>
    public class RentedVODVariant : IDecorator<IVODVariant>, IVODVariant, IDecorator<IRental>, IRental, IIdentifiable<string>, IEquatable<string>
    {
        private readonly IVODVariant _VODVariant;
        private readonly IRental _Rental;

        public RentedVODVariant(IVODVariant vodVariant, IRental rental)
        {
            _VODVariant = vodVariant ?? throw new ArgumentNullException(nameof(vodVariant));
            _Rental = rental ?? throw new ArgumentNullException(nameof(rental));
        }

        #region IDecorator Members

        /// <summary>
        /// The two DecoratedObject members are distinguished only by interface type. Casting to
        /// IDecorator&lt;IVODVariant&gt; yields the variant, and casting to
        /// IDecorator&lt;IRental&gt; yields the rental.
        /// </summary>
        IVODVariant IDecorator<IVODVariant>.DecoratedObject => _VODVariant;
        IRental IDecorator<IRental>.DecoratedObject => _Rental;
        #endregion

        #region IVOD Forwarding

        bool? IVODVariant.HasTrailer => _VODVariant.HasTrailer;
        string IVODVariant.Title => _VODVariant.Title;
        string IVODVariant.Plot => _VODVariant.Plot;
        string IVODVariant.Synopsis => _VODVariant.Synopsis;
        string IVODVariant.Genre => _VODVariant.Genre;
        System.Collections.Generic.IEnumerable<Bellelin.API.ImageSource> IVODVariant.Posters => _VODVariant.Posters;
        System.Collections.Generic.IEnumerable<IPerson> IVODVariant.Actors => _VODVariant.Actors;
        System.Collections.Generic.IEnumerable<IPerson> IVODVariant.Directors => _VODVariant.Directors;
        ParentalRating IVODVariant.ParentalRating => _VODVariant.ParentalRating;
        Bellelin.Core.Range.IRange<DateTime> IVODVariant.LicensePeriod => _VODVariant.LicensePeriod;
        DateTime? IVODVariant.ReleaseDate => _VODVariant.ReleaseDate;
        TimeSpan? IVODVariant.Duration => _VODVariant.Duration;
        uint? IVODVariant.NumberOfRentals => _VODVariant.NumberOfRentals;
        bool? IVODVariant.IsNewRelease => _VODVariant.IsNewRelease;
        System.Collections.Generic.IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => _VODVariant.AudioProfiles;
        System.Collections.Generic.IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => _VODVariant.VideoProfiles;
        System.Collections.Generic.IEnumerable<Language> IVODVariant.SubtitleLanguages => _VODVariant.SubtitleLanguages;
        string IVODVariant.SeriesId => _VODVariant.SeriesId;
        string IVODVariant.SeriesTitle => _VODVariant.SeriesTitle;
        int? IVODVariant.SeasonNumber => _VODVariant.SeasonNumber;
        int? IVODVariant.EpisodeNumber => _VODVariant.EpisodeNumber;
        System.Collections.Generic.IEnumerable<Bellelin.API.ImageSource> IVODVariant.BackgroundImages => _VODVariant.BackgroundImages;

        #endregion

        #region IRental Forwarding

        Bellelin.Core.Range.IRange<DateTime> IRental.Availability => _Rental.Availability;
        DateTime IRental.RentedAt => _Rental.RentedAt;
        IRentOffer IRental.RentOffer => _Rental.RentOffer;

        #endregion

        #region IIdentifiable forwarding

        /// <summary>
        /// The Id is forwarded only when the wrapped variant is itself IIdentifiable&lt;string&gt;.
        /// Otherwise it is null, and the rental plays no part in identity.
        /// </summary>
        string IIdentifiable<string>.Id => (_VODVariant as IIdentifiable<string>)?.Id;

        #endregion

        #region IEquatable implementation

        /// <summary>
        /// Compares the variant's Id with the given string. A variant without an Id, or one that is
        /// not identifiable, never equals anything, including null.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => (_VODVariant as IIdentifiable<string>)?.Id?.Equals(other) ?? false;

        #endregion
    }
}
