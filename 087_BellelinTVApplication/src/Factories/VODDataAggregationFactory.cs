/*
 * Wraps VOD catalog variants and variant groups in adapters that carry a retail state. The state
 * is decided in order: package subscription first, then the user's rentals, then whether rent
 * offers can be built. Both public methods share CreateRentableInfo, which turns the item's
 * contained prices and movie rental items into offers through CreatePriceInfo. The injected
 * converter supplies the price determination, and the injected clock is used to drop expired
 * rental items. No state is kept between calls, and cancellation is checked between steps only
 * when a token is passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.Core.Time;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using Bellelin.API.VODCatalog;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.VODCatalog.API;
using Price = Bellelin.BTA.Model.Price;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

namespace Bellelin.TV.Application.Factories
{
    public class VODDataAggregationFactory : IVODDataAggregationFactory
    {
        #region Constructors

        /// <summary>
        /// A null for either dependency throws ArgumentNullException, so the properties start out
        /// non-null.
        /// </summary>
        public VODDataAggregationFactory(ITimeService timeService, IConverter<T_PriceDeterminationResult, PriceDetermination> priceDeterminationConverter)
        {
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
        }

        #endregion


        #region Properties

        /// <summary>
        /// The current time is read only in CreateRentableInfo, where it is used to drop rental
        /// items that have already ended.
        /// </summary>
        protected virtual ITimeService TimeService { get; }
        protected virtual IConverter<T_PriceDeterminationResult, PriceDetermination> PriceDeterminationConverter { get; }

        #endregion


        #region Methods - IVODDataAggregationFactory

        /// <inheritdoc/>
        public virtual IVODVariantGroup AggregateVODVariantGroupData(IVODVariantGroup vodVariantGroup, IEnumerable<IRental> rentals, IEnumerable<ICredit> credits, IEnumerable<IPackageItemId> subscribedPackageIds, CancellationToken? cancellationToken = default)
        {
            // No visibility when empty object is passed
            if (vodVariantGroup == null)
            {
                return null;
            }

            // Offers are built before the subscription check, so a subscribed group still carries
            // them. The list is null when the group lacks prices or a movie.
            List<IRentOffer> rentOffers = CreateRentableInfo(vodVariantGroup, credits)?.ToList();

            // Validate subscription
            List<IPackageItemId> vodPackageIdList = subscribedPackageIds?.ToList();
            // Both id lists must be non-empty and share at least one id under the default equality
            // of IPackageItemId. A null list on either side means the group is not subscribed.
            if ((vodPackageIdList?.Any() ?? false) &&
                (vodVariantGroup.VODPackageIdList?.Any() ?? false) &&
                vodVariantGroup.VODPackageIdList.Intersect(vodPackageIdList).Any())
            {
                return new VODVariantGroupRetailAwareAdapter(vodVariantGroup, VODVariantRetailState.Subscribed, VODVariantRetailState.Subscribed, rentOffers);
            }

            // A nullable token defaults to null, so this checks for cancellation only when the
            // caller supplied a token.
            if (cancellationToken != default)
            {
                cancellationToken.Value.ThrowIfCancellationRequested();
            }

            // Validate renting
            List<IRental> rentalList = rentals?.ToList();
            // A null or empty rentals argument skips the rental search. For example, no rentals
            // with two offers gives Rentable for both states, and no offers gives None.
            if (!(rentalList?.Any() ?? false)) // No rentals -> check availability
            {
                VODVariantRetailState retailState = rentOffers != null && rentOffers.Any() ? VODVariantRetailState.Rentable : VODVariantRetailState.None;
                return new VODVariantGroupRetailAwareAdapter(vodVariantGroup, retailState, retailState, rentOffers);
            }

            // Has rentals -> find the one that applies to the given vodVariantGroup
            bool hasVodVariantMatch = false;
            // The loops below do not break. If several rentals name the group's own id, the last
            // one found is used.
            IRental foundItem = null;
            // Despite its name, this keeps the availability range with the later End.
            // Member-variant rentals ending at T1 and then T2, with T2 after T1, leave T2's range
            // here.
            IRange<System.DateTime> nearestEndsDate = null;
            foreach (IRental rental in rentalList)
            {
                if (cancellationToken != default)
                {
                    cancellationToken.Value.ThrowIfCancellationRequested();
                }

                // A null rental, offer or item list is skipped rather than treated as an error.
                List<IIdentifiable<IRentItemId>> rentedItems = rental?.RentOffer?.RentItems?.ToList();
                if (rentedItems != null && rentedItems.Any())
                {
                    // Find which variant is rented
                    foreach (IIdentifiable<IRentItemId> rentedIdentifiable in rentedItems)
                    {
                        if (cancellationToken != default)
                        {
                            cancellationToken.Value.ThrowIfCancellationRequested();
                        }
                        
                        IRentItemId rentedId = rentedIdentifiable.Id;

                        if (vodVariantGroup.Id.Equals(rentedId.Id)) // Explicitly rented variant
                        {
                            foundItem = rental;
                        }

                        // This is checked separately from the group-id test, so one rented id can
                        // match both the group and one of its variants.
                        if (vodVariantGroup.Variants?.Any(vodVariantId => vodVariantId.Id.Equals(rentedId.Id)) ?? false) // A variant that belongs to this group
                        {
                            nearestEndsDate = nearestEndsDate == null
                                ? rental.Availability
                                : nearestEndsDate.End < rental.Availability.End
                                    ? rental.Availability
                                    : nearestEndsDate;
                            hasVodVariantMatch = true;
                        }
                    }
                }
            }

            // Found rented variant that belongs to this group -> rented
            if (foundItem != null)
            {
                // This branch runs when the group itself was rented. It carries only that rental's
                // offer, time and range, plus the member-variant range, which stays null if no
                // variant matched.
                return new VODVariantGroupRetailAwareAdapter(vodVariantGroup, VODVariantRetailState.Rented, VODVariantRetailState.Rented, new[] { foundItem.RentOffer }, foundItem.RentedAt, foundItem.Availability, nearestEndsDate);
            }

            // Did not find rented variant that belongs to this group -> check availability
            VODVariantRetailState currentState = rentOffers != null && rentOffers.Any() ? VODVariantRetailState.Rentable : VODVariantRetailState.None;
            // If only member variants were rented, the first state is Rented while the second
            // stays offer-based. The group range is passed only in that case.
            return new VODVariantGroupRetailAwareAdapter(vodVariantGroup, hasVodVariantMatch ? VODVariantRetailState.Rented : currentState, currentState, rentOffers, groupRetailAvailability: hasVodVariantMatch ? nearestEndsDate : null);
        }

        /// <inheritdoc/>
        public virtual IVODVariant AggregateVODVariantData(IVODVariant vodVariant, IEnumerable<IRental> rentals, IEnumerable<ICredit> credits, IEnumerable<IPackageItemId> subscribedPackageIds, CancellationToken? cancellationToken = default)
        {
            // No visibility when empty object is passed
            if (vodVariant == null)
            {
                return null;
            }

            // Validate subscription
            List<IPackageItemId> vodPackageIdList = subscribedPackageIds?.ToList();
            // Uses the same subscription rule as for groups, but this result carries no offers
            // because none have been built yet.
            if ((vodPackageIdList?.Any() ?? false) &&
                (vodVariant.VODPackageIdList?.Any() ?? false) &&
                vodVariant.VODPackageIdList.Intersect(vodPackageIdList).Any())
            {
                // Subscribed
                return new VODVariantRetailAwareAdapter(vodVariant, VODVariantRetailState.Subscribed);
            }

            if (cancellationToken != default)
            {
                cancellationToken.Value.ThrowIfCancellationRequested();
            }

            // Offers are built only after the subscription check, so subscribed variants skip the
            // price work.
            IEnumerable<IRentOffer> rentOffersTemp = CreateRentableInfo(vodVariant, credits);
            List<IRentOffer> rentOffers = rentOffersTemp == null ? null : rentOffersTemp.ToList();

            // Validate renting
            List<IRental> rentalList = rentals?.ToList();
            // With no rentals, the state comes straight from the offers, and the rent time and
            // range are left null.
            if (!(rentalList?.Any() ?? false)) // No rentals -> check availability
            {
                return new VODVariantRetailAwareAdapter(vodVariant,
                    rentOffers != null && rentOffers.Any() ? VODVariantRetailState.Rentable : VODVariantRetailState.None,
                    rentOffers,
                    null,
                    null);
            }

            // Has rentals -> find the one that applies to the given vodVariant
            foreach (IRental rental in rentals)
            {
                if (cancellationToken != default)
                {
                    cancellationToken.Value.ThrowIfCancellationRequested();
                }

                // A rental whose offer or items are null is skipped.
                List<IIdentifiable<IRentItemId>> rentedItems = rental?.RentOffer?.RentItems?.ToList();
                if (rentedItems != null && rentedItems.Any())
                {
                    foreach (IIdentifiable<IRentItemId> rentedIdentifiable in rentedItems)
                    {
                        if (cancellationToken != default)
                        {
                            cancellationToken.Value.ThrowIfCancellationRequested();
                        }

                        IRentItemId rentedId = rentedIdentifiable.Id;
                        
                        // The first rental whose item id equals the variant's id wins and ends the
                        // search. The group method, by contrast, keeps the last match.
                        if (vodVariant.Id.Equals(rentedId.Id)) // Find matching rental
                        {
                            return new VODVariantRetailAwareAdapter(vodVariant, VODVariantRetailState.Rented, new[] { rental.RentOffer }, rental.RentedAt, rental.Availability);
                        }
                    }
                }
            }

            // Did not find a matching rental -> check availability
            VODVariantRetailState retailState = rentOffers != null && rentOffers.Any() ? VODVariantRetailState.Rentable : VODVariantRetailState.None;
            // Reached when rentals exist but none name this variant.
            return new VODVariantRetailAwareAdapter(vodVariant, retailState, rentOffers, null, null);
        }

        #endregion


        #region Private methods

        /// <summary>
        /// Returns null for a null or empty price list. Otherwise each price becomes a Euro amount,
        /// using its actual price or 0 when that is missing, and each credit is then added with
        /// amount 1 and the credit itself as the currency.
        /// </summary>
        protected virtual IEnumerable<IPrice> CreatePriceInfo(IEnumerable<Price> priceList, IEnumerable<ICredit> credits)
        {
            List<Price> prices = priceList?.ToList();
            if (prices == null || !prices.Any())
            {
                //No prices
                return null;
            }

            List<IPrice> returnList = new List<IPrice>();

            //Logic to determine the property bases on possible price options
            PriceDetermination priceDetermination = PriceDetermination.OriginalPrice;

            IConverter<T_PriceDeterminationResult, PriceDetermination> priceDeterminationConverter = PriceDeterminationConverter;
            foreach (Price rentPrice in prices.ToList())
            {
                //Priority is decided by code not by order of items
                priceDetermination = priceDeterminationConverter.Convert(rentPrice.InvoicePrice.PriceDeterminationResult);

                //This is a rent price
                returnList.Add(new Bellelin.TV.Renting.Implementation.Price()
                {
                    Amount = rentPrice.InvoicePrice.ActualPrice ?? 0,
                    Currency = new Euro(),
                    PriceDetermination = priceDetermination
                });
            }

            // The credit entries reuse that last determination. For example, two prices and one
            // credit give three entries, and the credit entry takes the second price's
            // determination.
            List<ICredit> creditList = credits?.ToList();
            if (creditList != null && creditList.Any())
            {
                returnList.AddRange(
                    creditList.Select(credit => new Bellelin.TV.Renting.Implementation.Price()
                    {
                        Amount = 1,
                        Currency = credit,
                        PriceDetermination = priceDetermination
                    }).ToList());
            }

            return returnList;
        }

        /// <summary>
        /// Create rentable information for a requested variant
        /// </summary>
        /// <param name="variant">Actual variant information</param>
        /// <param name="credits">Available credits</param>
        /// <returns>An IEnumerable of RentalInfo or null if none available</returns>
        protected virtual IEnumerable<IRentOffer> CreateRentableInfo(IVODVariant variant, IEnumerable<ICredit> credits)
        {
            // The variant must expose both a price list and a movie through IContainer. If either
            // is missing, no offers can be built.
            List<Price> prices = (variant as IContainer<IEnumerable<Price>>)?.ContainedItem?.ToList();
            T_Movie movie = (variant as IContainer<T_Movie>)?.ContainedItem;

            if ((prices?.Any() != true) || movie == null)
            {
                return null;
            }

            IEnumerable<IPrice> priceInfos = CreatePriceInfo(prices, credits);
            List<IPrice> priceOptions = priceInfos == null ? null : priceInfos.ToList();

            // CreatePriceInfo returns at least one entry whenever prices exist, so this guard only
            // matters when an override returns null or an empty result.
            if (priceOptions?.Any() != true) // Price options required
            {
                return null;
            }

            // The time is read once, so every rental item is compared against the same instant.
            DateTime currentDate = TimeService.GetCurrentTime();

            List<IRentOffer> rentableItems = new List<IRentOffer>();
            // If there are no rental items or none of the items are valid, we can not create a rentoffer
            if (movie.MovieDetailLevel100?.RentalItems?.Items?.Any() == true)
            { 
                foreach (T_RentalItem item in movie.MovieDetailLevel100.RentalItems.Items)
                {
                    //Add a rental item only if the item end date is not passed the current date
                    if (item != null && item.RentalPeriodEndDate >= currentDate)
                    {
                        // Every offer is keyed by the variant's id and shares the same
                        // priceOptions list. The duration is read as minutes, so 2880 becomes two
                        // days.
                        rentableItems.Add(new RentOffer(new RentItemId(variant.Id.Id))
                        {
                            Availability = new Range<DateTime>(item.RentalPeriodStartDate, item.RentalPeriodEndDate),
                            Items = null,
                            PriceOptions = priceOptions,
                            RentalPeriodDuration = TimeSpan.FromMinutes(item.RentalPeriodDuration)
                        });
                    }
                }
            }

            // The result holds one offer per rental item still valid at the time read above.
            return rentableItems;
        }


        #endregion
    }
}
