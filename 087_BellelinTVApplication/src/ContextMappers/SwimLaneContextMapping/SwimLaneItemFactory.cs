using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;
using Bellelin.TV.VODCatalog.API;
using BtaModel = Bellelin.BTA.Model;

namespace Bellelin.TV.Application.ContextMappers.SwimLaneContextMapping
{
    /// <summary>
    /// Converts various Models to Swimlane items
    /// </summary>
    public static class SwimLaneItemFactory
    {
        /// <summary>
        /// Converter bta model to VODVariant API
        /// </summary>
        private static IConverter<BtaModel.T_Movie, IVODVariant> _T_MovieToVODVariantConverter;

        /// <summary>
        /// Converter from T_PriceDeterminationResult to PriceDetermination
        /// Mapping price from BTA catalog. Price of VODs sould not be subject to the customer's 'pricing behaviour' so using PriceDetermination.OriginalPrice
        /// </summary>
        private static IConverter<BtaModel.T_PriceDeterminationResult, Renting.Implementation.PriceDetermination> _PriceDeterminationConverter;

        /// <summary>
        /// Init the swimlaneItems factory converter with a there converters, a vod var converter and a price determination converter
        /// </summary>
        public static void Initialize(IConverter<BtaModel.T_Movie, IVODVariant> t_MovieToVODVariantConverter, IConverter<BtaModel.T_PriceDeterminationResult, Renting.Implementation.PriceDetermination> priceDeterminationConverter)
        {
            // Both converters must be set here before any Create method runs. The Create methods
            // read these static fields directly, so calling them before Initialize fails when they
            // first use a converter.
            _T_MovieToVODVariantConverter = t_MovieToVODVariantConverter ?? throw new ArgumentNullException(nameof(t_MovieToVODVariantConverter));
            _PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
        }

        /// <summary>
        /// create a RentableVODVariantSwimLaneItem from a BtaModel and IVODVariant
        /// </summary>
        /// <param name="variant">a bta model movie</param>
        /// <param name="priceList">a pricelist to fill into datamodel</param>
        /// <param name="credits">credits that are rentable</param>
        /// <returns>a Rentable VOD Variant SwimLaneItem</returns>
        public static IVODVariant CreateRentableVODVariantSwimLaneItem(BtaModel.T_Movie variant, IEnumerable<BtaModel.Price> priceList, IEnumerable<Renting.API.ICredit> credits)
        {
            // The rentable info may be null when there is nothing to rent with, see
            // CreateRentableInfo.
            return new RentableVODVariantSwimLaneItem(_T_MovieToVODVariantConverter.Convert(variant), variant, CreateRentableInfo(priceList, credits, variant));
        }

        /// <summary>
        /// create a RentedVODVariantSwimLaneItem from a BtaModel and IVODVariant
        /// </summary>
        /// <param name="variant">a bta model movie</param>
        /// <param name="rentInfo">the rentinfo </param>
        /// <returns>a Rented VOD Variant SwimLaneItem</returns>
        public static IVODVariant CreateRentedVODVariantSwimLaneItem(BtaModel.T_Movie variant, BtaModel.T_RentedItem rentInfo)
        {
            // The rental info may be null when the rented item or movie is missing.
            return new RentedVODVariantSwimLaneItem(_T_MovieToVODVariantConverter.Convert(variant), variant, CreateRentedInfo(rentInfo, variant));
        }

        /// <summary>
        /// Creates a VOD variant model item from a vod variant model.
        /// </summary>
        /// <param name="variant">The variant.</param>        
        /// <returns>a VOD Variant SwimLaneItem</returns>
        public static IVODVariant CreateVODVariantSwimLaneItem(BtaModel.T_Movie variant)
        {
            return new VODVariantSwimLaneItem(_T_MovieToVODVariantConverter.Convert(variant), variant);
        }

        /// <summary>
        /// Creates a Rentable vod model item including all VOD variant model items from a vod model.
        /// </summary>
        /// <param name="mainMovieId">main movie identifier</param>
        /// <param name="variantIds">Ids of vod_variants</param>
        /// <param name="variants">vod_variants</param>
        /// <returns>a Rentable VOD And VOD Variant SwimLaneItem</returns>
        public static VODCatalog.API.IVOD CreateRentableVODAndVODVariantSwimLaneItem(string mainMovieId, IEnumerable<string> variantIds, IEnumerable<IVODVariant> variants)
        {
            // variantIds is copied into a list at creation, while variants is stored as passed. A
            // lazy sequence there is enumerated whenever it is read.
            return new RentableVODAndVODVariantSwimLaneItem(new VOD
            {
                Variants = variants,
                Id = new VODId
                {
                    MainVodId = mainMovieId,
                    VariantsVodIds = variantIds.ToList()
                }
            });
        }

        /// <summary>
        /// Creates a Rented vod model item including all VOD variant model items from a vod model.
        /// </summary>
        /// <param name="mainMovieId">main movie identifier</param>
        /// <param name="variantIds">Ids of vod_variants</param>
        /// <param name="variants">vod_variants</param>
        /// <param name="rental">the rental information</param>
        /// <returns>a Rented VOD And VOD Variant SwimLaneItem</returns>
        public static VODCatalog.API.IVOD CreateRentedVODAndVODVariantSwimLaneItem(string mainMovieId, IEnumerable<string> variantIds, IEnumerable<IVODVariant> variants, Renting.API.IRental rental)
        {
            // The rental is passed as given and may be null.
            return new RentedVODAndVODVariantSwimLaneItem(new VOD
            {
                Variants = variants,
                Id = new VODId
                {
                    MainVodId = mainMovieId,
                    VariantsVodIds = variantIds.ToList()
                }
            }, rental);
        }

        /// <summary>
        /// Creates a VOD model item including all VOD variant model items from a vod model.
        /// </summary>
        /// <param name="mainMovieId">main movie identifier</param>
        /// <param name="variantIds">Ids of vod_variants</param>
        /// <param name="variants">vod_variants</param>
        /// <returns>a VOD And VOD Variant SwimLaneItem</returns>
        public static VODCatalog.API.IVOD CreateVODAndVODVariantSwimLaneItem(string mainMovieId, IEnumerable<string> variantIds, IEnumerable<IVODVariant> variants)
        {
            return new VODSwimLaneItem(new VOD
            {
                Variants = variants,
                Id = new VODId
                {
                    MainVodId = mainMovieId,
                    VariantsVodIds = variantIds.ToList()
                }
            });
        }

        /// <summary>
        /// Creates the price info.
        /// </summary>
        /// <param name="priceList">The price list.</param>
        /// <returns>List of IPrice</returns>
        private static IEnumerable<Renting.API.IPrice> CreatePriceInfo(IEnumerable<BtaModel.Price> priceList)
        {
            var priceItems = priceList?.ToList();
            // A null or empty price list yields null, not an empty list. The caller only reaches
            // this with a non-empty list.
            if (priceItems?.Any() != true)
            {
                return null;
            }

            var priceOptions = new List<Renting.API.IPrice>();

            foreach (var price in priceItems)
            {
                priceOptions.Add(new Renting.Implementation.Price
                {
                    Amount = price.InvoicePrice.ActualPrice is null ? 0 : (double)price.InvoicePrice.ActualPrice,
                    Currency = new Renting.Implementation.Euro(),
                    PriceDetermination = _PriceDeterminationConverter.Convert(price.InvoicePrice.PriceDeterminationResult),
                });
            }

            return priceOptions;
        }

        /// <summary>
        /// Create the RentOffer info with movie and rented item info
        /// </summary>
        /// <param name="rentedItem">rented item</param>
        /// <param name="movie">movie</param>
        /// <returns>RentOffer</returns>
        private static Renting.API.IRentOffer CreateRentedOffer(BtaModel.T_RentedItem rentedItem, BtaModel.T_Movie movie)
        {
            var movieDetailLevel100 = movie?.MovieDetailLevel100;
            // The rented offer needs a rented item, an ExternalId and at least one rental item. If
            // any is missing, the rental has a null RentOffer.
            if ((rentedItem is null) || (movieDetailLevel100?.ExternalId is null) || movieDetailLevel100.RentalItems?.Items?.Any() != true)
            {
                return null;
            }

            // ExtRef is used in preference to Ref. The rental only counts for this movie when that
            // reference equals the movie's ExternalId; otherwise no offer is built.
            var rentalItemRef = rentedItem.RentedMovie?.MovieRef?.ExtRef ?? rentedItem.RentedMovie?.MovieRef?.Ref;
            if (rentalItemRef is null || movieDetailLevel100.ExternalId != rentalItemRef)
            {
                return null;
            }

            var offers = new List<Renting.Implementation.Price>();
            TimeSpan? rentalPeriod = null;

            // Each item adds one price with its RentalCost; null items add no price.
            foreach (var rentalItem in movieDetailLevel100.RentalItems.Items)
            {
                if (rentalItem != null)
                {
                    offers.Add(new Renting.Implementation.Price
                    {
                        Amount = (double)rentalItem.RentalCost,
                        Currency = new Renting.Implementation.Euro(),
                    });
                }

                // rentalPeriod is reassigned on every pass, so it ends with the last item's value.
                // A null item or a missing duration gives a zero TimeSpan, not null. The value is
                // read as minutes.
                var durationTicks = rentalItem?.RentalPeriodDuration;
                rentalPeriod = TimeSpan.FromMinutes(durationTicks.GetValueOrDefault());
            }

            // Availability of the rented offer is the actual rental window from start to expiry,
            // not the catalogue's rental period dates.
            var rentOffer = new Renting.Implementation.RentOffer(new Renting.Implementation.RentItemId(movieDetailLevel100.ExternalId))
            {
                Availability = new Bellelin.Core.Range.Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
                Items = default(IEnumerable<Renting.API.IRentItem>),
                PriceOptions = offers,
                RentalPeriodDuration = rentalPeriod
            };

            return rentOffer;
        }

        /// <summary>
        /// Creates the rented information.
        /// </summary>
        /// <param name="rentedItem">The rented item.</param>
        /// <param name="movie">The movie.</param>
        /// <returns>The rental</returns>
        private static Renting.API.IRental CreateRentedInfo(BtaModel.T_RentedItem rentedItem, BtaModel.T_Movie movie)
        {
            // Without both a rented item and a movie there is no rental at all. Callers then get a
            // rented swim lane item with a null rental.
            if (rentedItem is null || movie is null)
            {
                return null;
            }

            // RentedAt is the rental start, and the availability window runs from start to expiry.
            var rentingTypes = new Renting.Implementation.Rental
            {
                Availability = new Bellelin.Core.Range.Range<DateTime>(rentedItem.StartTime, rentedItem.ExpireTime),
                RentedAt = rentedItem.StartTime,
                RentOffer = CreateRentedOffer(rentedItem, movie)
            };

            return rentingTypes;
        }

        /// <summary>
        /// Creates the rentable info.
        /// </summary>
        /// <param name="invoicePrices">list of price</param>
        /// <param name="credits">list of credits</param>
        /// <param name="variant">The variant.</param>
        /// <returns>List of IRentOffer</returns>
        private static IEnumerable<Renting.API.IRentOffer> CreateRentableInfo(IEnumerable<BtaModel.Price> invoicePrices, IEnumerable<Renting.API.ICredit> credits, BtaModel.T_Movie variant)
        {
            var invoicePricesList = invoicePrices?.ToList();
            var creditsList = credits?.ToList();
            // This returns null, not an empty list, when there are neither invoice prices nor
            // credits. It does the same when the variant or its MovieDetailLevel100 is missing,
            // since every offer below needs ExternalId.
            if (((invoicePricesList?.Any() != true) && (creditsList?.Any() != true)) || variant?.MovieDetailLevel100 is null)
            {
                return null;
            }

            var priceOptions = new List<Renting.API.IPrice>();
            var priceDetermination = Renting.Implementation.PriceDetermination.OriginalPrice;

            if (invoicePricesList != null && invoicePricesList.Any())
            {
                priceOptions.AddRange(CreatePriceInfo(invoicePricesList));
                // Credit options reuse the price determination of the first invoice price, so all
                // options in one offer report the same determination. This falls back to
                // OriginalPrice when there are no invoice prices or the first one has no
                // determination.
                if (priceOptions.First() is Renting.Implementation.Price priceInvoice && priceInvoice.PriceDetermination != null)
                {
                    priceDetermination = priceInvoice.PriceDetermination;
                }
            }

            if (creditsList != null && creditsList.Any())
            {
                // Each credit becomes a price of amount 1.0 whose currency is the credit itself.
                // For example, two credits and one invoice price give three options: the invoice
                // price first, then one unit of each credit.
                priceOptions.AddRange(creditsList.Select(credit =>
                {
                    return new Renting.Implementation.Price
                    {
                        Amount = 1.0,
                        Currency = credit,
                        PriceDetermination = priceDetermination,
                    };
                }).ToList());
            }

            if (!priceOptions.Any())
            {
                return null;
            }

            var rentingTypes = new List<Renting.API.IRentOffer>();
            var movieDetailLevel100 = variant.MovieDetailLevel100;
            var rentalItems = movieDetailLevel100.RentalItems?.Items;
            
            if (rentalItems != null && rentalItems.Any())
            {
                foreach (var rentItem in rentalItems)
                {
                    if (rentItem != null)
                    {
                        // Every offer gets the same priceOptions list instance, so a change to one
                        // offer's options shows in all of them.
                        rentingTypes.Add(new Renting.Implementation.RentOffer(new Renting.Implementation.RentItemId(movieDetailLevel100.ExternalId))
                        {
                            Availability = new Bellelin.Core.Range.Range<DateTime>(rentItem.RentalPeriodStartDate, rentItem.RentalPeriodEndDate),
                            Items = default(IEnumerable<Renting.API.IRentItem>),
                            PriceOptions = priceOptions,
                            RentalPeriodDuration = TimeSpan.FromMinutes(rentItem.RentalPeriodDuration),
                        });
                    }
                    else
                    {
                        // A null rental item still adds an offer, without availability or
                        // duration, so there is one offer per entry in Items.
                        rentingTypes.Add(new Renting.Implementation.RentOffer(new Renting.Implementation.RentItemId(movieDetailLevel100.ExternalId))
                        {
                            Availability = default(Bellelin.Core.Range.IRange<DateTime>),
                            Items = default(IEnumerable<Renting.API.IRentItem>),
                            PriceOptions = priceOptions,
                            RentalPeriodDuration = default(TimeSpan?),
                        });
                    }
                }
            }
            else
            {
                // With no rental items there is still exactly one offer, so a rentable title with
                // prices or credits always carries at least one offer.
                rentingTypes.Add(new Renting.Implementation.RentOffer(new Renting.Implementation.RentItemId(movieDetailLevel100.ExternalId))
                {
                    Availability = default(Bellelin.Core.Range.IRange<DateTime>),
                    Items = default(IEnumerable<Renting.API.IRentItem>),
                    PriceOptions = priceOptions,
                    RentalPeriodDuration = default(TimeSpan?),
                });
            }

            return rentingTypes;
        }
    }
}
