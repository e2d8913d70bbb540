/*
 * Turns a get-details response into one rent offer per movie that has both an external id and a
 * rental item. Convert unpacks the tuple: the response, a poster server, a background poster
 * server, credits keyed by rent item id, and a flag for rent item details. It rekeys the credits
 * by id string and hands each movie to CreateMovieRentOffer. That method takes the id and the
 * rental item from the detail levels, may build a rent item, and filters the response-level
 * pricing down to the movie. CreatePriceList then turns those prices and the movie's credits into
 * price options.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.BTA.Model;
using Bellelin.Core.Identification;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Price = Bellelin.BTA.Model.Price;
using VODVariant = Bellelin.TV.BTAIntegration.Model.VODVariant;

namespace Bellelin.TV.Application.Converters.VODCatalog
{
    public class BTAGetDetailsToRentOffersConverter : BaseConverter<Tuple<BTAResponseGetDetail_v4_2, IImageServer, IImageServer, IDictionary<IRentItemId, IEnumerable<ICredit>>, bool>, IEnumerable<IRentOffer>>
    {
        /// <summary>
        /// Maps each invoice's price determination result. The last value mapped is also reused for
        /// every credit price.
        /// </summary>
        private IConverter<T_PriceDeterminationResult, PriceDetermination> _PriceDeterminationConverter;
        /// <summary>
        /// Used only when rent item details are requested, to build the single rent item attached
        /// to an offer.
        /// </summary>
        private IConverter<Tuple<T_Movie, IImageServer, IImageServer>, IIdentifiable<IRentItemId>> _BTAMovieToIIdentifiableRentItemId;

        public BTAGetDetailsToRentOffersConverter(IConverter<T_PriceDeterminationResult, PriceDetermination> priceDeterminationConverter,
            IConverter<Tuple<T_Movie, IImageServer, IImageServer>, IIdentifiable<IRentItemId>> t_MovieToIIdentifiableRentItemId)
        {
            _PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
            _BTAMovieToIIdentifiableRentItemId = t_MovieToIIdentifiableRentItemId ?? throw new ArgumentNullException(nameof(t_MovieToIIdentifiableRentItemId));
        }

        /// <summary>
        /// Returns null, not an empty list, when the response, its titles or its movie list is
        /// missing. Otherwise it returns a list that drops movies lacking an external id or a
        /// rental item.
        /// </summary>
        protected override IEnumerable<IRentOffer> Convert(Tuple<BTAResponseGetDetail_v4_2, IImageServer, IImageServer, IDictionary<IRentItemId, IEnumerable<ICredit>>, bool> source)
        {
            G_Titles2 titles = source?.Item1?.G_Titles;
            T_MovieList movies = titles?.Movies;
            if (movies == null) { return null; }
            T_Pricing invoicePrices = titles.Pricing;
            IImageServer posterServer = source.Item2;
            IImageServer backgroundPosterServer = source.Item3;
            IDictionary<IRentItemId, IEnumerable<ICredit>> credits = source.Item4;
            bool includeRentItemDetails = source.Item5;

            // Transform the IEnumerable<IRentItemId> to an IDictionary<string, IEnumerable<ICredit>> without the strong type IRentItemId because aggregating the credits fails
            // because the IRentItemId objects are actually slightly different between the internal movies and the getDetails call
            IDictionary<string, IEnumerable<ICredit>> unwrappedCreditDictionary = credits.ToDictionary(c => c.Key.Id, c => c.Value);

            List<IRentOffer> result = new List<IRentOffer>();
            result.AddRange(
                movies.Select(movie => CreateMovieRentOffer(invoicePrices, unwrappedCreditDictionary, movie, posterServer, backgroundPosterServer, includeRentItemDetails))
                    .Where(x => x != null).ToList());

            return result;
        }

        /// <summary>
        /// Both lookups use the same fallback order over the detail levels, so the id and the
        /// rental item may come from different levels.
        /// </summary>
        private IRentOffer CreateMovieRentOffer(T_Pricing invoicePrices, IDictionary<string, IEnumerable<ICredit>> credits, T_Movie movie, IImageServer posterServer, IImageServer backgroundPosterServer, bool includeRentItemDetails)
        {
            string movieId = GetFirstExternalIdInMovieDetails(movie);

            if (string.IsNullOrWhiteSpace(movieId)) { return null; }

            T_RentalItem rentalItem = GetFirstRentalItemInMovieDetails(movie);
            if (rentalItem == null) { return null; }
            IIdentifiable<IRentItemId> item = null;
            if (includeRentItemDetails)
            {
                Tuple<T_Movie, IImageServer, IImageServer> b_MovieAndPosterServer = new Tuple<T_Movie, IImageServer, IImageServer>(movie, posterServer, backgroundPosterServer);
                item = _BTAMovieToIIdentifiableRentItemId.Convert(b_MovieAndPosterServer);
            }

            // The lookup uses the plain id string, matching the rekeyed dictionary built in
            // Convert. A movie without credits gets null and therefore no credit prices.
            IEnumerable<ICredit> currentCredits = (credits != null && credits.ContainsKey(movieId)) ? credits[movieId] : null;

            // Get the pricing per vod variant if it is needed
            List<Price> specificPricing = invoicePrices?.Where(x => x.MovieRef?.ExtRef == movieId || x.MovieRef?.Ref == movieId)?.ToList();
            if (specificPricing != null && specificPricing.Any())
            {
                // Only a rent item that is a VODVariant receives the matched prices. With details
                // off, item is null and the prices reach only the offer's PriceOptions.
                if (item is VODVariant currentVODVariant)
                {
                    currentVODVariant.ContainedPriceItems = specificPricing;
                }
            }

            // RentalPeriodDuration is read as minutes, so a value of 60 gives one hour.
            return new RentOffer(new RentItemId(movieId))
            {
                Availability = new Bellelin.Core.Range.Range<DateTime>(rentalItem.RentalPeriodStartDate, rentalItem.RentalPeriodEndDate),
                RentalPeriodDuration = TimeSpan.FromMinutes(rentalItem.RentalPeriodDuration),
                PriceOptions = CreatePriceList(specificPricing, currentCredits),
                RentItems = item != null ? new List<IIdentifiable<IRentItemId>> { item } : null
            };
        }

        private T_RentalItem GetFirstRentalItemInMovieDetails(T_Movie movie)
        {
            // Takes the first level whose RentalItems is non-null, not the first level that has
            // items. If level 1 has an empty RentalItems, level 2 is never checked and the result
            // is null.
            RentalItems rentalItems = movie.MovieDetailLevel1?.RentalItems ??
                                    movie.MovieDetailLevel2?.RentalItems ??
                                    movie.MovieDetailLevel3?.RentalItems ??
                                    movie.MovieDetailLevel4?.RentalItems ??
                                    movie.MovieDetailLevel100?.RentalItems;

            return rentalItems?.Items?.FirstOrDefault();
        }

        private string GetFirstExternalIdInMovieDetails(T_Movie movie)
        {
            // A null movie yields null here, so CreateMovieRentOffer returns before
            // GetFirstRentalItemInMovieDetails dereferences it.
            return movie?.MovieDetailLevel1?.ExternalId ??
                    movie?.MovieDetailLevel2?.ExternalId ??
                    movie?.MovieDetailLevel3?.ExternalId ??
                    movie?.MovieDetailLevel4?.ExternalId ??
                    movie?.MovieDetailLevel100?.ExternalId;
        }

        private IEnumerable<Renting.Implementation.Price> CreatePriceList(IEnumerable<Price> invoicePrices, IEnumerable<ICredit> credits)
        {
            List<Price> invoicePricesList = invoicePrices?.ToList();
            List<ICredit> creditsList = credits?.ToList();

            List<Renting.Implementation.Price> result = new List<Renting.Implementation.Price>();

            // Stays OriginalPrice when there are no invoice prices. Otherwise it ends up holding
            // the last invoice's determination, which the credit prices then reuse.
            PriceDetermination priceDetermination = PriceDetermination.OriginalPrice;

            if (invoicePricesList != null && invoicePricesList.Any())
            {
                foreach (Price currentInvoice in invoicePricesList)
                {
                    InvoicePrice price = currentInvoice.InvoicePrice;
                    priceDetermination = _PriceDeterminationConverter.Convert(price.PriceDeterminationResult);

                    // Each invoice becomes one price in euros, and a missing ActualPrice gives an
                    // amount of 0.
                    result.Add(new Renting.Implementation.Price
                    {

                        Amount = price.ActualPrice.GetValueOrDefault(),
                        Currency = new Euro(),
                        PriceDetermination = priceDetermination
                    });
                }
            }

            if (creditsList != null && creditsList.Any())
            {
                // Each credit becomes a price of one unit of that credit, with invoice prices
                // listed first. A movie with two invoices and three credits gets five price
                // options.
                result.AddRange(creditsList.Select(credit => new Renting.Implementation.Price
                {
                    Amount = 1,
                    Currency = credit,
                    PriceDetermination = priceDetermination,
                }).ToList());
            }

            // Returns an empty list rather than null when there are neither prices nor credits.
            return result;
        }
    }
}
