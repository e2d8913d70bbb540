/*
 * Builds the items shown in swim lanes by wrapping converted VOD variants and VOD groupings
 * together with rental data. Initialize must run first: it stores the two converters in static
 * fields that every later call shares. On the rentable path a price list goes through
 * CreatePriceInfo and then CreateRentableInfo, which produces rent offers that all share the same
 * price options. On the rented path CreateRentedInfo builds a Rental, and CreateRentedOffer
 * attaches an offer only when the rented movie reference matches the movie's external id.
 * VODVariantSwimLaneItem decorates an IVODVariant, forwards its properties and keeps the source
 * T_Movie.
 */
using Bellelin.API;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;
using Price = Bellelin.BTA.Model.Price;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    public static class SwimLaneItemFactory
    {
        /// <summary>
        /// Shared by every caller and null until Initialize runs; any Create call made before that
        /// throws NullReferenceException when Convert is called.
        /// </summary>
        static IConverter<T_Movie, IVODVariant> _T_MovieToVODVariantConverter;

        static IConverter<T_PriceDeterminationResult, PriceDetermination> _PriceDeterminationConverter;

        /// <summary>
        /// Rejects null converters. Calling it again replaces both converters for all later calls.
        /// </summary>
        public static void Initialize(IConverter<T_Movie, IVODVariant> t_MovieToVODVariantConverter, IConverter<T_PriceDeterminationResult, PriceDetermination> priceDeterminationConverter)
        {
            _T_MovieToVODVariantConverter = t_MovieToVODVariantConverter ?? throw new ArgumentNullException(nameof(t_MovieToVODVariantConverter));
            _PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
        }

        /// <summary>
        /// If the price list is null or empty, or the movie has no MovieDetailLevel100, the item
        /// gets null rentable info rather than an empty list.
        /// </summary>
        public static IVODVariant CreateRentableVODVariantSwimLaneItem(T_Movie variant, IEnumerable<Price> priceList)
        {
            return new RentableVODVariantSwimLaneItem(_T_MovieToVODVariantConverter.Convert(variant), variant, CreateRentableInfo(priceList, variant));
        }

        public static IVODVariant CreateRentedVODVariantSwimLaneItem(T_Movie variant, T_RentedItem rentInfo)
        {
            // A null rentInfo or variant gives the item a null rental.
            return new RentedVODVariantSwimLaneItem(_T_MovieToVODVariantConverter.Convert(variant), variant, CreateRentedInfo(rentInfo, variant));
        }

        public static IVODVariant CreateVODVariantSwimLaneItem(T_Movie variant)
        {
            return new VODVariantSwimLaneItem(_T_MovieToVODVariantConverter.Convert(variant), variant);
        }


        /// <summary>
        /// Distinct is deferred, so duplicate ids are dropped only when VariantsVodIds is
        /// enumerated; for example ["a","a","b"] becomes ["a","b"]. The variants sequence is passed
        /// through unchanged, and a null variantIds throws ArgumentNullException from Distinct.
        /// </summary>
        public static IVOD CreateRentableVODAndVODVariantSwimLaneItem(string mainMovieId, IEnumerable<string> variantIds, IEnumerable<IVODVariant> variants)
        {
            return new RentableVODAndVODVariantSwimLaneItem(new VOD
            {
                Variants = variants,
                Id = new VODId
                {
                    MainVoidId = mainMovieId,
                    VariantsVodIds = variantIds.Distinct()
                }
            });
        }

        /// <summary>
        /// Builds the same VOD shape as the rentable overload, but the rental is handed to the item
        /// alongside it.
        /// </summary>
        public static IVOD CreateRentedVODAndVODVariantSwimLaneItem(string mainMovieId, IEnumerable<string> variantIds, IEnumerable<IVODVariant> variants, IRental rental)
        {
            return new RentedVODAndVODVariantSwimLaneItem(new VOD
            {
                Variants = variants,
                Id = new VODId
                {
                    MainVoidId = mainMovieId,
                    VariantsVodIds = variantIds.Distinct()
                },
            }, rental);
        }

        public static IVOD CreateVODAndVODVariantSwimLaneItem(string mainMovieId, IEnumerable<string> variantIds, IEnumerable<IVODVariant> variants)
        {
            return new VODSwimLaneItem(new VOD
            {
                Variants = variants,
                Id = new VODId
                {
                    MainVoidId = mainMovieId,
                    VariantsVodIds = variantIds.Distinct()
                }
            });
        }


        /// <summary>
        /// Returns null rather than an empty list when there is no input. Each price maps to one
        /// IPrice in the same order, with its amount taken from InvoicePrice.ActualPrice, a fixed
        /// Euro currency, and a converted price determination.
        /// </summary>
        static IEnumerable<IPrice> CreatePriceInfo(IEnumerable<Price> priceList)
        {
            if (priceList == null || !priceList.Any())
                return null;

            var listPrices = new List<IPrice>();
            foreach (var price in priceList)
            {
                listPrices.Add(new Renting.Implementation.Price
                {
                    Amount = price.InvoicePrice.ActualPrice,
                    Currency = new Euro(),

                    PriceDetermination = _PriceDeterminationConverter.Convert(price.InvoicePrice.PriceDeterminationResult)
                });
            }
            return listPrices;
        }

        /// <summary>
        /// Builds the offer that was actually rented. It returns null unless the movie has an
        /// external id and at least one rental item, and that id equals the rented item's movie
        /// reference.
        /// </summary>
        static IRentOffer CreateRentedOffer(T_RentedItem rentedItem, T_Movie movie)
        {
            //If there are no rental items then this offer is not applicable
            if (rentedItem == null || movie == null ||
                movie.MovieDetailLevel100?.ExternalId == null ||
                movie.MovieDetailLevel100?.RentalItems == null ||
                !movie.MovieDetailLevel100.RentalItems.Any())
                return null;

            // ExtRef is preferred and Ref is the fallback; for example, if ExtRef is null and Ref
            // is "m1", the id compared is "m1".
            string rentExternalId = rentedItem?.RentedMovie?.MovieRef?.ExtRef ?? rentedItem?.RentedMovie?.MovieRef?.Ref;

            if (rentExternalId == null || movie.MovieDetailLevel100.ExternalId != rentExternalId)
                return null;

            List<Renting.Implementation.Price> rentItemsPrices = new List<Renting.Implementation.Price>();
            TimeSpan? rentedRentalPeriodDuration = null;

            // Adds one price for each rental item that has a T_RentalItem, converting RentalCost
            // to double.
            foreach (var rentItem in movie.MovieDetailLevel100.RentalItems)
            {
                if (rentItem.T_RentalItem != null)
                {
                    rentItemsPrices.Add(new Renting.Implementation.Price
                    {
                        Amount = Convert.ToDouble(rentItem.T_RentalItem.RentalCost),
                        Currency= new Euro()
                    });
                }
                // This is overwritten on every pass, so the last rental item decides the duration,
                // and a last item without T_RentalItem leaves zero minutes.
                rentedRentalPeriodDuration = TimeSpan.FromMinutes(rentItem.T_RentalItem?.RentalPeriodDuration ?? 0);
            }

            // Availability comes from the rented item's start and expiry times, not from the
            // rental items' own periods.
            return new RentOffer
            {
                Availability = new Bellelin.Core.Range.Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),

                Items = null,

                PriceOptions = rentItemsPrices,
                RentalPeriodDuration = rentedRentalPeriodDuration
            };
        }

        /// <summary>
        /// A Rental is created whenever both arguments are non-null, even when CreateRentedOffer
        /// returns null and RentOffer is therefore left null.
        /// </summary>
        static IRental CreateRentedInfo(T_RentedItem rentedItem, T_Movie movie)
        {
            if (rentedItem == null || movie == null)
                return null;

            return new Renting.Implementation.Rental
            {
                Availability = new Bellelin.Core.Range.Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
                RentedAt = rentedItem.StartTime,
                RentOffer = CreateRentedOffer(rentedItem, movie)
            };
        }

        /// <summary>
        /// Returns null when there are no invoice prices, no MovieDetailLevel100, or no converted
        /// prices.
        /// </summary>
        static IEnumerable<IRentOffer> CreateRentableInfo(IEnumerable<Price> invoicePrices, T_Movie variant)
        {
            if (invoicePrices == null || !invoicePrices.Any() || variant?.MovieDetailLevel100 == null)
                return null;

            IEnumerable<IPrice> prices = CreatePriceInfo(invoicePrices);

            if (prices == null || !prices.Any())
                return null;

            var listRentOffer = new List<IRentOffer>();

            // Produces one offer per rental item. An item without T_RentalItem still yields an
            // offer that has prices but no availability or duration, so two rental items with one
            // populated give two offers. When there are no rental items at all, a single
            // price-only offer is produced instead.
            if (variant?.MovieDetailLevel100.RentalItems != null && variant.MovieDetailLevel100.RentalItems.Any())
            {
                foreach (var rentItem in variant?.MovieDetailLevel100.RentalItems)
                {
                    if (rentItem.T_RentalItem != null)
                    {
                        // Every offer receives the same prices instance.
                        listRentOffer.Add(new RentOffer
                        {
                            Availability = new Bellelin.Core.Range.Range<DateTime>(rentItem.T_RentalItem.RentalPeriodStartDate, rentItem.T_RentalItem.RentalPeriodEndDate),
                            Items = null,
                            PriceOptions = prices,
                            RentalPeriodDuration = TimeSpan.FromMinutes(rentItem.T_RentalItem.RentalPeriodDuration)
                        });
                    }
                    else
                    {
                        listRentOffer.Add(new RentOffer
                        {
                            Availability = null,
                            Items = null,
                            PriceOptions = prices,
                            RentalPeriodDuration = null
                        });
                    }
                }
            }
            else
            {
                listRentOffer.Add(new RentOffer
                {
                    Availability = null,
                    Items = null,
                    PriceOptions = prices,
                    RentalPeriodDuration = null
                });
            }

            return listRentOffer;
        }
    }

    /// <summary>
    /// Decorates an IVODVariant and keeps the T_Movie it was converted from. The decorator and
    /// container interfaces are implemented explicitly and route through the protected virtual
    /// properties.
    /// </summary>
    public class VODVariantSwimLaneItem : ISwimLaneItem, IVODVariant
    {
        /// <summary>
        /// Both arguments are required, so Id and every forwarded member can rely on them being
        /// non-null.
        /// </summary>
        public VODVariantSwimLaneItem(IVODVariant variant, T_Movie conainedItem)
        {
            DecoratedObject = variant ?? throw new ArgumentNullException(nameof(variant));
            ContainedItem = conainedItem ?? throw new ArgumentNullException(nameof(conainedItem));
        }

        protected virtual IVODVariant DecoratedObject { get; }

        protected virtual T_Movie ContainedItem { get; }

        #region IDecorator implementation (IVODVariant)

        IVODVariant Bellelin.Core.DecoratorPattern.IDecorator<IVODVariant>.DecoratedObject => DecoratedObject;

        #endregion

        #region IContainer implementation

        T_Movie Bellelin.Core.Container.IContainer<T_Movie>.ContainedItem => ContainedItem;

        #endregion

        #region IIdentifiable implementation

        /// <summary>
        /// Null when the movie has no MovieDetailLevel100.
        /// </summary>
        protected virtual string Id => ContainedItem.MovieDetailLevel100?.ExternalId;

        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;

        /// <summary>
        /// Compares against the decorated object's identifier, not this item's Id. If that
        /// conversion yields null, the result is null == other, which is true only when other is
        /// null.
        /// </summary>
        bool IEquatable<string>.Equals(string other)
            => DecoratedObject.ConvertDecorating<IVODVariant, Bellelin.Core.Identification.IIdentifiable<string>>()?.Id == other;

        #endregion

        #region IVODVariant Implementation

        /// <summary>
        /// This and all the IVODVariant members below forward unchanged to the decorated variant.
        /// </summary>
        bool? IVODVariant.HasTrailer => DecoratedObject.HasTrailer;

        string IVODVariant.Title => DecoratedObject.Title;

        string IVODVariant.Plot => DecoratedObject.Plot;

        string IVODVariant.Synopsis => DecoratedObject.Synopsis;

        IEnumerable<ImageSource> IVODVariant.Posters => DecoratedObject.Posters;

        IEnumerable<ImageSource> IVODVariant.BackgroundImages => DecoratedObject.BackgroundImages;

        IEnumerable<IPerson> IVODVariant.Actors => DecoratedObject.Actors;

        IEnumerable<IPerson> IVODVariant.Directors => DecoratedObject.Directors;

        ParentalRating IVODVariant.ParentalRating => DecoratedObject.ParentalRating;

        DateTime? IVODVariant.ReleaseDate => DecoratedObject.ReleaseDate;

        TimeSpan? IVODVariant.Duration => DecoratedObject.Duration;

        string IVODVariant.Genre => DecoratedObject.Genre;

        Bellelin.Core.Range.IRange<DateTime> IVODVariant.LicensePeriod => DecoratedObject.LicensePeriod;

        uint? IVODVariant.NumberOfRentals => DecoratedObject.NumberOfRentals;

        bool? IVODVariant.IsNewRelease => DecoratedObject.IsNewRelease;

        IEnumerable<IAudioProfile> IVODVariant.AudioProfiles => DecoratedObject.AudioProfiles;

        IEnumerable<IVideoProfile> IVODVariant.VideoProfiles => DecoratedObject.VideoProfiles;

        IEnumerable<Language> IVODVariant.SubtitleLanguages => DecoratedObject.SubtitleLanguages;

        string IVODVariant.SeriesId => DecoratedObject.SeriesId;

        string IVODVariant.SeriesTitle => DecoratedObject.SeriesTitle;

        int? IVODVariant.SeasonNumber => DecoratedObject.SeasonNumber;

        int? IVODVariant.EpisodeNumber => DecoratedObject.EpisodeNumber;

        #endregion

    }
}
