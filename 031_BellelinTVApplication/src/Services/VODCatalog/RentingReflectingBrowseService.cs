/*
 * Wraps another browse service and changes only the two VOD lookups. After the inner lookup
 * succeeds, it fetches the current customer's rentals and keeps those whose availability has not
 * yet ended at the current time. It then rewraps each VOD and its variants: rented items become
 * rented wrappers tied to the matching rental, and items with price data become rentable wrappers
 * carrying offers. Category, segment, sorting and count queries pass through unchanged. Rent
 * offers are built from BTA movie and price data, which a variant exposes by also being a
 * container of those types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.Application.Services.VODCatalog.Renting;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Holds no mutable state; each call reads the customer, rentals and time afresh.
    /// </summary>
    public class RentingReflectingBrowseService : IDecorator<IBrowseService>, IBrowseService
    {
        private readonly IBrowseService _DecoratedBrowseService;

        private readonly IRentService _RentingService;

        private readonly IValueProvider<ICustomer> _CustomerProvider;

        /// <summary>
        /// The price converter and time service go into virtual properties rather than private
        /// fields, so a subclass can supply different ones.
        /// </summary>
        public RentingReflectingBrowseService(
                      IBrowseService browseService,
                      IRentService rentService,
                      IValueProvider<ICustomer> customerProvider,
                      IConverter<T_PriceDeterminationResult, PriceDetermination> priceDeterminationConverter,
                      ITimeService timeService)
        {
            _DecoratedBrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
            _RentingService = rentService ?? throw new ArgumentNullException(nameof(rentService));
            _CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
            PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        #region Properties

        protected virtual IConverter<BTA.Model.T_PriceDeterminationResult, PriceDetermination> PriceDeterminationConverter { get; }

        protected virtual ITimeService TimeService { get; }


        #endregion


        #region IBrowseService forwarding

        IBrowseService IDecorator<IBrowseService>.DecoratedObject => _DecoratedBrowseService;

        /// <summary>
        /// The inner call starts before the reflecting method awaits it. Any exception from the
        /// inner task surfaces inside GetVODAndReflectRents.
        /// </summary>
        Task<API.IResult<IVOD>> IBrowseService.GetVOD(IVODId vodId, IEnumerable<Segment> segments, System.Threading.CancellationToken? cancellationToken) => GetVODAndReflectRents(_DecoratedBrowseService.GetVOD(vodId, segments, cancellationToken), cancellationToken);

        Task<API.IResult<IEnumerable<IVOD>>> IBrowseService.GetVODs(ICategory category, IEnumerable<Segment> segments, API.VODCatalog.IVODSortingOption vodSortingOption, uint offset, uint limit, System.Threading.CancellationToken? cancellationToken) => GetVODsAndReflectRents(_DecoratedBrowseService.GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken), cancellationToken);

        /// <summary>
        /// These calls return no VODs, so there are no rentals to reflect, and they are forwarded
        /// unchanged.
        /// </summary>
        Task<API.IResult<IEnumerable<API.VODCatalog.IVODSortingOption>>> IBrowseService.GetCategorySortingOptions(ICategory category, System.Threading.CancellationToken? cancellationToken) => _DecoratedBrowseService.GetCategorySortingOptions(category, cancellationToken);

        Task<API.IResult<uint>> IBrowseService.GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, System.Threading.CancellationToken? cancellationToken) => _DecoratedBrowseService.GetCategoryVODsCount(category, segments, cancellationToken);

        Task<API.IResult<ICategory>> IBrowseService.GetCategory(string categoryId, IEnumerable<Segment> segments, System.Threading.CancellationToken? cancellationToken) => _DecoratedBrowseService.GetCategory(categoryId, segments, cancellationToken);

        Task<API.IResult<IEnumerable<ICategory>>> IBrowseService.GetRootCategories(IEnumerable<Segment> segments, System.Threading.CancellationToken? cancellationToken) => _DecoratedBrowseService.GetRootCategories(segments, cancellationToken);

        Task<API.IResult<IEnumerable<Segment>>> IBrowseService.GetSegments(System.Threading.CancellationToken? cancellationToken) => _DecoratedBrowseService.GetSegments(cancellationToken);

        Task<API.IResult<IEnumerable<ICategory>>> IBrowseService.GetSubCategories(ICategory category, IEnumerable<Segment> segments, System.Threading.CancellationToken? cancellationToken) => _DecoratedBrowseService.GetSubCategories(category, segments, cancellationToken);



        #endregion

        #region Methods

        /// <summary>
        /// Ensures rents are present on the retrieved VOD.
        /// </summary>
        protected virtual async Task<API.IResult<IVOD>> GetVODAndReflectRents(Task<API.IResult<IVOD>> getVODTask, System.Threading.CancellationToken? cancellationToken)
        {
            // get VOD
            var vodResult = await getVODTask.ConfigureAwait(false);
            // A failed or empty lookup is returned as is, without the customer and rental requests
            // being made.
            if (vodResult.IsSuccessful == false || vodResult.Result == null) return vodResult;

            // get rentals
            var customer = await _CustomerProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // Rentals are requested on every call using a default RentalFilter. The set is
            // narrowed only by the time check below.
            var result = await _RentingService.GetRentals(customer, new RentalFilter(), cancellationToken).ConfigureAwait(false);

            // extract rentals where item has availability and has not yet expired
            var now = TimeService.GetCurrentTime();
            // RentedAt is a non-nullable DateTime, so its check only rejects null items. The start
            // of availability is never checked, so rentals that have not begun are kept. With End
            // at 20:00 and now at 20:00, a rental is kept only when IsEndIncluded is set. The
            // Where is deferred and is re-evaluated against the same captured now on each
            // enumeration.
            var rentals = result?.Result?.Where(item => item?.RentedAt != null && item?.Availability?.End != null && (item.Availability.IsEndIncluded && item.Availability.End >= now || !(item.Availability.IsEndIncluded) && item.Availability.End > now));

            // create result for VOD
            return new BTAIntegration.Model.Result<IVOD>(MapRentalsOnVOD(vodResult.Result, rentals));
        }

        /// <summary>
        /// Ensures rents are present on the retrieved VODs.
        /// </summary>
        protected virtual async Task<API.IResult<IEnumerable<IVOD>>> GetVODsAndReflectRents(Task<API.IResult<IEnumerable<IVOD>>> getVODSTask, System.Threading.CancellationToken? cancellationToken)
        {
            // get VODs
            var vodsResult = await getVODSTask.ConfigureAwait(false);
            // Same early exit as the single-VOD path. A failed or null list skips the rental
            // lookup.
            if (vodsResult.IsSuccessful == false || vodsResult.Result == null) return vodsResult;

            // get rentals
            var customer = await _CustomerProvider.GetValue(cancellationToken).ConfigureAwait(false);
            var result = await _RentingService.GetRentals(
                                     customer,
                                     new RentalFilter(),
                                     cancellationToken).ConfigureAwait(false);

            // extract rentals where item has availability and has not yet expired
            var now = TimeService.GetCurrentTime();
            var rentals = result?.Result?.Where(item => item?.RentedAt != null && item?.Availability?.End != null && (item.Availability.IsEndIncluded && item.Availability.End >= now || !(item.Availability.IsEndIncluded) && item.Availability.End > now));

            // get VODs and reflect the rentals
            return new BTAIntegration.Model.Result<IEnumerable<IVOD>>(vodsResult.Result.Select(vod => MapRentalsOnVOD(vod, rentals)));
        }

        /// <summary>
        /// Decides how a VOD is wrapped. A rental matching the VOD itself wins. If there is none,
        /// the first rented variant's rental is used. If nothing is rented, it looks for a variant
        /// with offers. If that also fails, the VOD is returned untouched. A null VOD falls through
        /// and returns null.
        /// </summary>
        protected virtual IVOD MapRentalsOnVOD(IVOD vod, IEnumerable<IRental> rentals)
        {
            // This is a deferred query. Each enumeration, including the ones below and any inside
            // the wrapper constructors, calls MapRentalsOnVODVariant again and builds new wrapper
            // objects.
            var variants = vod?.Variants?.Select(variant => MapRentalsOnVODVariant(variant, rentals));
            // check whether the VOD is rented
            // prioritize Rented VOD information from the VOD object itself
            var rentedItem = rentals?.FirstOrDefault(rental => rental.RentOffer?.Items?.Any(rentItem => rentItem.Equals(vod)) == true);

            // otherwise lookup rented item from variants
            // prevent casting by doing a where clause on variants
            if (rentedItem == null && variants != null) rentedItem = variants.Select(variant => variant as IRental).Where(variant => variant != null).FirstOrDefault();

            // By this point rentedItem is either a rental whose offer lists the VOD, or a
            // RentedVODVariant reached through its IRental interface.
            if (rentedItem != null)
            {
                // check whether we need to create a rented VODVariant or a RentedVOD
                if (vod is IVODVariant vodVariant)
                {
                    // A VOD that is also a variant gets its own variant view mapped separately,
                    // alongside the mapped variant list.
                    return new RentedVODAndVODVariant(vod.Id, variants, MapRentalsOnVODVariant(vodVariant, rentals), rentedItem);
                }
                else
                {
                    return new RentedVOD(vod.Id, variants, rentedItem);
                }
            }
            else
            {
                // find the first entry in the list of variants that is rentable
                var rentableVariant = variants != null ? variants?.FirstOrDefault(variant =>
                                                                   {
                                                                       // Only variants wrapped as rentable, or otherwise
                                                                       // implementing IRentableItem, can match here. Rented
                                                                       // variants have already been handled above.
                                                                       if (variant is IRentableItem rentableItem && rentableItem != null)
                                                                       {
                                                                           var rentOffers = rentableItem.RentOffers;
                                                                           // The ?? applies after the comparison, so this
                                                                           // evaluates to whether any offers exist, and to
                                                                           // false when RentOffers is null.
                                                                           return rentOffers?.Any() ?? false == true;
                                                                       }
                                                                       return false;
                                                                   }) : null;

                // The check only needs one rentable variant to exist. Which object is passed on
                // differs between the two branches below.
                if (rentableVariant != null)
                {
                    // check whether we need to create a RentableVODVariant or a RentableVOD
                    if (vod is IVODVariant)
                    {
                        return new RentableVODAndVODVariant(vod, rentableVariant);
                    }
                    else
                    {
                        // A plain VOD receives the whole mapped variant list rather than only the
                        // rentable variant that was found.
                        return new RentableVOD(vod, variants);
                    }
                }
                else
                {
                    // Neither rented nor rentable, so the original object is returned without a
                    // wrapper.
                    return vod;
                }
            }
        }

        /// <summary>
        /// Being rented takes precedence over being rentable. A variant that matches a rental never
        /// has offers built for it, even if price data exists.
        /// </summary>
        protected virtual IVODVariant MapRentalsOnVODVariant(IVODVariant vodVariant, IEnumerable<IRental> rentals)
        {
            IVODVariant returnValue = null;
            // A null variant yields null, so callers must tolerate nulls in mapped variant lists.
            if (vodVariant == null) return returnValue;

            // check whether the VODVariant is rented
            var rentedItem = rentals?.FirstOrDefault(rental => rental.RentOffer?.Items?.Any(rentItem => rentItem.Equals(vodVariant)) == true);

            // if no rentals are left any more, check whether it can be rented
            if (rentedItem != null)
            {
                // Binds the variant to the first matching rental. Any later matches are ignored.
                returnValue = new RentedVODVariant(vodVariant, rentedItem);
            }
            else
            {
                var offers = CreateRentableInfo(vodVariant);
                // CreateRentableInfo returns null rather than an empty list when there is nothing
                // to offer, so both cases are checked.
                if (offers != null && offers.Any())
                {
                    returnValue = new RentableVODVariant(vodVariant, offers);
                }
                else
                {
                    returnValue = vodVariant;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Turns BTA prices into API prices one for one. A null or empty list gives null, not an
        /// empty collection.
        /// </summary>
        private IEnumerable<Bellelin.TV.Renting.API.IPrice> CreatePriceInfo(IEnumerable<BTA.Model.Price> priceList)
        {
            if (priceList == null || priceList.Any() == false) return null;
            var returnValue = new System.Collections.Generic.List<Bellelin.TV.Renting.API.IPrice>();
            foreach (var price in priceList)
            {
                // The currency is always Euro, whatever the source price says. The amount is the
                // invoice's actual price.
                returnValue.Add(new TV.Renting.Implementation.Price()
                {
                    Amount = price.InvoicePrice.ActualPrice,
                    Currency = new TV.Renting.Implementation.Euro(),
                    PriceDetermination = PriceDeterminationConverter.Convert(price.InvoicePrice.PriceDeterminationResult),
                });
            }
            return returnValue;
        }

        /// <summary>
        /// Builds one offer per rental item of the movie, or a single open offer when there are
        /// none. The variant must expose both a non-empty BTA price list and a T_Movie through its
        /// container interfaces; otherwise the result is null.
        /// </summary>
        private IEnumerable<IRentOffer> CreateRentableInfo(IVODVariant variant)
        {
            // only T_Movie BTA items can provide offers
            var priceList = (variant as IContainer<IEnumerable<BTA.Model.Price>>)?.ContainedItem;
            var movie = (variant as Bellelin.Core.Container.IContainer<Bellelin.BTA.Model.T_Movie>)?.ContainedItem;
            // Both sources are required. Price data without a movie, or a movie without prices,
            // produces no offers.
            if ((priceList == null || priceList.Any() == false) || (movie == null)) return null;

            // create a pricelist
            var pricingOptions = CreatePriceInfo(priceList);
            // Guards the case where conversion yields nothing, so no offer is ever created without
            // price options.
            if (pricingOptions == null || pricingOptions.Any() == false) return null;

            // create offers
            var returnValue = new List<IRentOffer>();
            // The movie null check repeats the guard above. Only missing or empty detail data
            // sends control to the single open offer.
            if ((movie != null) && (movie.MovieDetailLevel100?.RentalItems?.Any() == true))
            {
                foreach (var rent in movie.MovieDetailLevel100.RentalItems)
                {
                    if (rent.T_RentalItem != null)
                    {
                        // Every offer shares the same pricingOptions list instance and has no
                        // Items. A RentalPeriodDuration of 2880 minutes becomes a 48-hour
                        // TimeSpan, and availability spans the item's start and end dates.
                        returnValue.Add(new RentOffer()
                        {
                            Availability = new Bellelin.Core.Range.Range<DateTime>(rent.T_RentalItem.RentalPeriodStartDate, rent.T_RentalItem.RentalPeriodEndDate),
                            Items = null,
                            PriceOptions = pricingOptions,
                            RentalPeriodDuration = TimeSpan.FromMinutes(rent.T_RentalItem.RentalPeriodDuration)
                        });
                    }
                    else
                    {
                        // no rent information is available (e.g. in case of Video On Demand)
                        returnValue.Add(new RentOffer()
                            {
                                Availability = null,
                                Items = null,
                                PriceOptions = pricingOptions,
                                RentalPeriodDuration = null
                            });

                    }
                }
            }
            else
            {
                // no rent information is available (e.g. in case of Video On Demand)
                returnValue.Add(new RentOffer()
                {
                    Availability = null,
                    Items = null,
                    PriceOptions = pricingOptions,
                    RentalPeriodDuration = null
                });
            }
            // The result is never empty when reached, since at least one offer is always added.
            return returnValue;
        }
        #endregion
    }
}
