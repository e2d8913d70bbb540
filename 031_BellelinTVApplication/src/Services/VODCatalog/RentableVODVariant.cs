/*
 * Wraps a VOD variant and adds an optional set of rent offers. Every IVODVariant property is
 * forwarded to the wrapped variant, read on each access and not copied. The wrapped variant's
 * movie record and price list are also exposed when the variant implements the matching container
 * interface itself. Its string id and string equality come from whatever ConvertDecorating yields
 * for the wrapped variant.
 */
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.Container;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Extensions;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Application.Services.VODCatalog.Renting;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.Renting.API;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.Subscription.API;
using System;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    public class RentableVODVariant : IDecorator<IVODVariant>, IVODVariant, IRentableItem, IRentItem, IContainer<T_Movie>, IContainer<IEnumerable<Price>>, IIdentifiable<string>, IEquatable<string>
    {
        #region Constructors

        public RentableVODVariant(IVODVariant vodVariant, IEnumerable<IRentOffer> rentOffers = null)
        {
            _VODVariant = vodVariant ?? throw new ArgumentNullException(nameof(vodVariant));
            // Offers are not null-checked. With the default null, IRentableItem.RentOffers returns
            // null rather than an empty sequence.
            RentOffers = rentOffers;
        }

        #endregion Constructors

        #region Fields

        private readonly IVODVariant _VODVariant;

        #endregion Fields

        #region Properties

        protected virtual IEnumerable<IRentOffer> RentOffers { get; }

        /// <summary>
        /// Null when ConvertDecorating yields nothing, so a variant without a string identity has a
        /// null Id.
        /// </summary>
        string IIdentifiable<string>.Id => _VODVariant.ConvertDecorating<IVODVariant, IIdentifiable<string>>()?.Id;

        IVODVariant IDecorator<IVODVariant>.DecoratedObject => _VODVariant;

        bool? IVODVariant.HasTrailer => _VODVariant.HasTrailer;

        string IVODVariant.Title => _VODVariant.Title;

        string IVODVariant.Plot => _VODVariant.Plot;

        string IVODVariant.Synopsis => _VODVariant.Synopsis;

        string IVODVariant.Genre => _VODVariant.Genre;

        IEnumerable<Bellelin.API.ImageSource> IVODVariant.Posters => _VODVariant.Posters;

        IEnumerable<IPerson> IVODVariant.Actors => _VODVariant.Actors;

        IEnumerable<IPerson> IVODVariant.Directors => _VODVariant.Directors;

        ParentalRating IVODVariant.ParentalRating => _VODVariant.ParentalRating;

        IRange<DateTime> IVODVariant.LicensePeriod => _VODVariant.LicensePeriod;

        DateTime? IVODVariant.ReleaseDate => _VODVariant.ReleaseDate;

        TimeSpan? IVODVariant.Duration => _VODVariant.Duration;

        uint? IVODVariant.NumberOfRentals => _VODVariant.NumberOfRentals;

        bool? IVODVariant.IsNewRelease => _VODVariant.IsNewRelease;

        IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => _VODVariant.AudioProfiles;

        IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => _VODVariant.VideoProfiles;

        IEnumerable<Language> IVODVariant.SubtitleLanguages => _VODVariant.SubtitleLanguages;

        string IVODVariant.SeriesId => _VODVariant.SeriesId;

        string IVODVariant.SeriesTitle => _VODVariant.SeriesTitle;

        int? IVODVariant.SeasonNumber => _VODVariant.SeasonNumber;

        int? IVODVariant.EpisodeNumber => _VODVariant.EpisodeNumber;

        IEnumerable<Bellelin.API.ImageSource> IVODVariant.BackgroundImages => _VODVariant.BackgroundImages;

        /// <summary>
        /// The cast to IDecorator always succeeds because this class implements it. The movie is
        /// found only if the directly wrapped variant is an IContainer&lt;T_Movie&gt;; otherwise
        /// the value is null.
        /// </summary>
        T_Movie IContainer<T_Movie>.ContainedItem => ((this as IDecorator<IVODVariant>)?.DecoratedObject as IContainer<T_Movie>)?.ContainedItem;

        /// <summary>
        /// Same lookup for prices: null unless the directly wrapped variant itself contains a price
        /// list.
        /// </summary>
        IEnumerable<Price> IContainer<IEnumerable<Price>>.ContainedItem => ((this as IDecorator<IVODVariant>)?.DecoratedObject as IContainer<IEnumerable<Price>>)?.ContainedItem;

        /// <summary>
        /// The explicit interface member reads the virtual property, so a subclass can supply
        /// offers another way.
        /// </summary>
        IEnumerable<IRentOffer> IRentableItem.RentOffers => RentOffers;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Compares with string ==, which is ordinal and case-sensitive. When no string id is
        /// found, the result is true only for a null argument, since null == null.
        /// </summary>
        public bool Equals(string other)
        {
            return _VODVariant.ConvertDecorating<IVODVariant, IIdentifiable<string>>()
                              ?.Id == other;
        }

        #endregion Methods
    }
}
