/*
 * Decorates a browse service so that VOD results come back annotated with the current customer's
 * rentals and credits. GetVOD and GetVODs hand the inner service's task to a reflect method. That
 * method awaits the task, fetches the customer, requests rentals and credits concurrently and
 * drops rentals whose availability has ended. It then rebuilds each VOD and its variants as
 * rented, rentable or unchanged objects. Rentable variants get rent offers built from the price
 * list and movie data they expose through container interfaces, with each credit added as an extra
 * price option.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.VODCatalog.Implementation.TaskBased;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.VODCatalog.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.API;
using Bellelin.Core.Time;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.API.VODCatalog;
using Bellelin.Core.Range;
using Bellelin.Core.Identification;
using IRentableItem = Bellelin.TV.Application.Services.VODCatalog.Renting.IRentableItem;
using IVOD = Bellelin.TV.VODCatalog.API.IVOD;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using Price = Bellelin.BTA.Model.Price;
using T_Movie = Bellelin.BTA.Model.T_Movie;
using T_RentalItem = Bellelin.BTA.Model.T_RentalItem;
using T_PriceDeterminationResult = Bellelin.BTA.Model.T_PriceDeterminationResult;
using VODVariant = Bellelin.TV.BTAIntegration.Model.VODVariant;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Each override passes the inner service's task into a reflect method without awaiting it, so
    /// annotation happens after the inner result is awaited there.
    /// </summary>
    public class RentingReflectingBrowseService : BrowseServiceDecorator
    {
        public RentingReflectingBrowseService(IBrowseService browseService, 
                                              IRentService rentService,
                                              ICreditService creditService,
                                              IValueProvider<ICustomer> customerProvider,
                                              IConverter<T_PriceDeterminationResult, PriceDetermination> priceDeterminationConverter,
                                              ITimeService timeService)
            : base(browseService)
        {
            // Every dependency is required; a null one fails construction rather than the first
            // browse call.
            RentingService = rentService ?? throw new ArgumentNullException(nameof(rentService));
            CreditService = creditService ?? throw new ArgumentNullException(nameof(creditService));
            CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
            PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        protected virtual IConverter<T_PriceDeterminationResult, PriceDetermination> PriceDeterminationConverter { get; }
        protected virtual ITimeService TimeService { get; }
        protected virtual IRentService RentingService { get; }
        protected virtual ICreditService CreditService { get; }
        protected virtual IValueProvider<ICustomer> CustomerProvider { get; }

        /// <summary>
        /// Returns the inner result unchanged when it failed or holds no variants; otherwise
        /// credits are looked up for the first variant only, while rentals cover the whole
        /// customer.
        /// </summary>
        protected virtual async Task<Bellelin.API.IResult<IVOD>> GetVODAndReflectRents(Task<Bellelin.API.IResult<IVOD>> getVODTask, CancellationToken? cancellationToken)
        {
            var vodResult = await getVODTask.ConfigureAwait(false);

            // The empty-variants check also protects the later First() call, which would throw on
            // an empty sequence.
            if (!vodResult.IsSuccessful || vodResult.Result == null || vodResult.Result.Variants == null || !vodResult.Result.Variants.Any())
            {
                return vodResult;
            }

            var customer = await CustomerProvider.GetValue(cancellationToken)
                                                 .ConfigureAwait(false);

            // Started but not awaited, so the rentals request runs alongside the credits request
            // below.
            var rentalsTask = RentingService.GetRentals(customer, new RentalFilter(), cancellationToken);

            // Get credits on selected movie.
            var rentItemIds = new[] { new RentItemId(((vodResult.Result.Variants.First() as VODVariant) as IVODVariant)?.Id?.Id), };
            // If the first variant is not a VODVariant, the cast chain yields null and the
            // RentItemId is built from a null id.
            var creditsTask = CreditService.GetCredits(customer, rentItemIds, cancellationToken);

            // Once both tasks have completed, reading .Result below does not block; a fault in
            // either task is rethrown here and ends the call.
            await Task.WhenAll(rentalsTask, creditsTask)
                      .ConfigureAwait(false);

            // A null outer or inner result is treated as no rentals or no credits rather than as
            // an error.
            var rentalsResult = rentalsTask.Result?.Result;
            var creditsDictionary = creditsTask.Result?.Result;
            IEnumerable<ICredit> creditsResult = null;
            // The lookup depends on RentItemId equality matching the keys returned by the credit
            // service; with no match, the credits stay null and the variants get price-only
            // offers.
            if(creditsDictionary != null && creditsDictionary.ContainsKey(rentItemIds.First()))
            {
               creditsResult = creditsDictionary[rentItemIds.First()];
            }

            var rentals = FilterRentalsOnAvailability(rentalsResult);

            var vod = MapRentalsOnVOD(vodResult.Result, rentals, creditsResult);

            // A fresh successful result is built around the mapped VOD, whatever shape the
            // original result had.
            return new Bellelin.TV.BTAIntegration.Model.Result<IVOD>(vod);
        }

        /// <summary>
        /// Keeps only rentals whose availability end has not passed; a null input gives an empty
        /// list, so callers never receive null. Only the end of the range is checked, not its
        /// start.
        /// </summary>
        protected virtual IEnumerable<IRental> FilterRentalsOnAvailability(IEnumerable<IRental> rentals)
        {
            if (rentals == null)
            {
                return new List<IRental>();
            }

            // One timestamp is taken, so every rental is compared against the same instant.
            DateTime now = TimeService.GetCurrentTime();

            // The anonymous projections carry the rental, its availability and its end through to
            // a single comparison. For example, with an end of 12:00 and a current time of 12:00,
            // an inclusive end is kept and an exclusive end is dropped.
            return rentals.Where(rental => rental.Availability != null)
                          .Select(rental =>
                          {
                              return new
                              {
                                  rental = rental,
                                  availability = rental.Availability
                              };
                          })
                          .Where(result => result.availability != null)
                          .Select(result =>
                          {
                              return new
                              {
                                  result = result,
                                  end = result.availability.End,
                              };
                          })
                          .Select(result =>
                          {
                              return new
                              {
                                  result = result,
                                  isEndIncluded = result.result.availability.IsEndIncluded,
                              };
                          })
                          .Where(result => (result.isEndIncluded && result.result.end >= now) || (!result.isEndIncluded && result.result.end > now))
                          .Select(result => result.result.result.rental)
                          .ToList();
        }

        /// <summary>
        /// Unlike the single-VOD path, credits are requested for the whole category, and the same
        /// rentals and credits are applied to every VOD in the list. An empty list still triggers
        /// both requests.
        /// </summary>
        protected virtual async Task<Bellelin.API.IResult<IEnumerable<IVOD>>> GetVODsAndReflectRents(Task<Bellelin.API.IResult<IEnumerable<IVOD>>> getVODSTask, ICategory category, CancellationToken? cancellationToken)
        {
            var vodsResult = await getVODSTask.ConfigureAwait(false);

            if (!vodsResult.IsSuccessful || vodsResult.Result == null)
            {
                return vodsResult;
            }

            var customer = await CustomerProvider.GetValue(cancellationToken)
                                                 .ConfigureAwait(false);

            var rentalsTask = RentingService.GetRentals(customer, new RentalFilter(), cancellationToken);

            // Credits are looked up by category here, not by rent item id, so no dictionary lookup
            // is needed.
            var creditsTask = CreditService.GetCredits(customer, category, cancellationToken);

            await Task.WhenAll(rentalsTask, creditsTask)
                      .ConfigureAwait(false);

            var rentalsResult = rentalsTask.Result?.Result;
            var creditsResult = creditsTask.Result?.Result;

            var rentals = FilterRentalsOnAvailability(rentalsResult);
            // ToList materialises the mapping once, so the rebuilt VODs are not recreated each
            // time the result is enumerated.
            var vods = vodsResult.Result.Select(vod => MapRentalsOnVOD(vod, rentals, creditsResult))
                                        .ToList();

            return new Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVOD>>(vods);
        }
        
        /// <summary>
        /// Priority is rented, then rentable, then the original VOD. Variants are mapped first, so
        /// the rented and rentable checks below see the mapped variant objects.
        /// </summary>
        protected virtual IVOD MapRentalsOnVOD(IVOD vod, IEnumerable<IRental> rentals, IEnumerable<ICredit> credits)
        {
            var variants = vod?.Variants?.Select(variant => MapRentalsOnVODVariant(variant, rentals, credits))
                                         .ToArray();

            // A direct match uses the VOD's own id only when the VOD is also a variant; for any
            // other VOD the compared id is null.
            var rental = rentals?.FirstOrDefault(rental => (rental.RentOffer?.RentItems?.Any(rentItem => rentItem.Id.Equals((vod as IVODVariant)?.Id?.Id))) ?? false);
            // Fallback: the VOD counts as rented if any mapped variant also implements IRental.
            if(rental == null && variants != null)
            {
                rental = variants?.Where(variant => variant as IRental != null).Select(variant => variant as IRental).
                     FirstOrDefault(variant => variant != null);
            }
            if (rental != null)
            {
                // A VOD that is itself a variant is wrapped in both roles, with its own variant
                // mapping computed as well.
                if (vod is IVODVariant vodVariant)
                {
                    return new RentedVODAndVODVariant(vod.Id, variants, MapRentalsOnVODVariant(vodVariant, rentals, credits), rental );
                }
                else
                {
                   return new RentedVOD(vod.Id, variants, rental);
                }
            }

            // Rentable means at least one mapped variant exposes a non-empty set of rent offers.
            var rentableVariant = variants?.FirstOrDefault(variant => (variant as IRentableItem)?.RentOffers?.Any() ?? false);
            if (rentableVariant != null)
            {
                if (vod is IVODVariant)
                {
                    // The variant-shaped VOD keeps only the first rentable variant, while the
                    // plain VOD below keeps the full mapped variant array.
                    return new RentableVODAndVODVariant(vod, rentableVariant);
                }
                else
                {
                    return new RentableVOD(vod, variants);
                }
            }

            // With no live rental and no offers, the VOD is returned as it came from the inner
            // service.
            return vod;
        }

        /// <summary>
        /// A null variant maps to null. A matching rental wins; otherwise the variant becomes
        /// rentable only when at least one offer can be built, and is returned unchanged if none
        /// can.
        /// </summary>
        protected virtual IVODVariant MapRentalsOnVODVariant(IVODVariant vodVariant, IEnumerable<IRental> rentals, IEnumerable<ICredit> credits)
        {
            IVODVariant mappedResult = null;
            if (vodVariant == null)
            {
                return mappedResult;
            }

            var rental = rentals?.FirstOrDefault(rental => (rental.RentOffer?.RentItems?.Any(rentItem => rentItem.Id.Equals(vodVariant.Id.Id))) ?? false);
            if (rental != null)
            {
                mappedResult = new RentedVODVariant(vodVariant, rental);
            }
            else
            {
                var rentableInfo = CreateRentableInfo(vodVariant, credits)?.ToList();
                if (rentableInfo != null && rentableInfo.Any())
                {
                    mappedResult = new RentableVODVariant(vodVariant, rentableInfo);
                }
                else
                {
                    mappedResult = vodVariant;
                }
            }
            return mappedResult;
        }

        /// <summary>
        /// Builds one euro price per price-list entry, using the actual invoice price or 0 when it
        /// is missing. It then adds one price of amount 1 per credit, with the credit as its
        /// currency. A null or empty price list returns null even when credits exist.
        /// </summary>
        protected virtual IEnumerable<IPrice> CreatePriceInfo(IEnumerable<Price> priceList, IEnumerable<ICredit> credits)
        {
            List<Price> priceList_local = priceList?.ToList();
            if (priceList_local == null || !priceList_local.Any())
            {
                return null;
            }
            List<IPrice> priceResult = new List<IPrice>();

            // The credit entries reuse the determination of the last list price. For example,
            // prices determined as A then B plus one credit give three prices, and the credit's
            // price is marked B.
            PriceDetermination priceDetermination = PriceDetermination.OriginalPrice;
            foreach (Price price in priceList_local.ToList())
            {
                priceDetermination = PriceDeterminationConverter.Convert(price.InvoicePrice.PriceDeterminationResult);
                priceResult.Add(new Bellelin.TV.Renting.Implementation.Price()
                {
                    Amount = price.InvoicePrice.ActualPrice ?? 0,
                    Currency = new Euro(),
                    PriceDetermination = priceDetermination
                });
            }

            List<ICredit> credits_local = credits?.ToList();
            if (credits_local != null && credits_local.Any())
            {
                priceResult.AddRange(credits_local.Select(credit => new Bellelin.TV.Renting.Implementation.Price()
                {
                    Amount = 1,
                    Currency = credit,
                    PriceDetermination = priceDetermination
                }).ToList());
            }

            return priceResult;
        }

        /// <summary>
        /// Reads the price list and the T_Movie from the variant through container interfaces, and
        /// returns null if either is missing or no prices result. Every offer shares the same price
        /// options.
        /// </summary>
        protected virtual IEnumerable<IRentOffer> CreateRentableInfo(IVODVariant variant, IEnumerable<ICredit> credits)
        {
            IEnumerable<Price> priceList = (variant as Bellelin.Core.Container.IContainer<IEnumerable<Price>>)?.ContainedItem;
            T_Movie typedMovies = (variant as Bellelin.Core.Container.IContainer<T_Movie>)?.ContainedItem;
            List<Price> priceList_local = priceList?.ToList();
            if (priceList_local == null || !priceList_local.Any() || typedMovies == null)
            {
                return null;
            }

            IEnumerable<IPrice> priceInfo = CreatePriceInfo(priceList_local, credits);

            List<IPrice> priceInfo_local = priceInfo?.ToList();
            if (priceInfo_local == null || !priceInfo_local.Any())
            {
                return null;
            }
            List<IRentOffer> rentOffers = new List<IRentOffer>();

            List<T_RentalItem> rentalItems = typedMovies?.MovieDetailLevel100?.RentalItems?.Items;
            if (rentalItems != null && rentalItems.Any())
            {
                foreach (T_RentalItem rentalItem in rentalItems)
                {
                    if (rentalItem != null)
                    {
                        // One offer is built per rental item, keyed by the movie's external id;
                        // the duration is in minutes, so a RentalPeriodDuration of 2880 becomes 48
                        // hours.
                        rentOffers.Add(new RentOffer(new RentItemId(typedMovies?.MovieDetailLevel100.ExternalId))
                        {
                            Availability = new Range<DateTime>(rentalItem.RentalPeriodStartDate, rentalItem.RentalPeriodEndDate),
                            Items = null,
                            PriceOptions = priceInfo_local,
                            RentalPeriodDuration = TimeSpan.FromMinutes(rentalItem.RentalPeriodDuration)
                        });
                    }
                    else
                    {
                        // A null entry in the rental items still yields an offer, but without an
                        // availability window or duration.
                        rentOffers.Add(new RentOffer(new RentItemId(typedMovies?.MovieDetailLevel100.ExternalId))
                        {
                            Availability=null,
                            Items = null,
                            PriceOptions=priceInfo_local,
                            RentalPeriodDuration = null
                        });
                    }
                }
            }
            else
            {
                // Without rental items, one open offer is keyed by the variant's own id instead of
                // the movie's external id.
                rentOffers.Add(new RentOffer(new RentItemId(variant.Id.Id))
                {
                    Availability = null,
                    Items = null,
                    PriceOptions = priceInfo_local,
                    RentalPeriodDuration = null
                });
            }
            return rentOffers;
        }

        /// <summary>
        /// The base task is passed in un-awaited, so the inner lookup and its cancellation token
        /// carry straight into the reflect step.
        /// </summary>
        protected override Task<Bellelin.API.IResult<IVOD>> GetVOD(IVODId vodId, CancellationToken? cancellationToken)
        {
            return GetVODAndReflectRents(base.GetVOD(vodId, cancellationToken), cancellationToken);
        }

        protected override Task<Bellelin.API.IResult<IEnumerable<IVOD>>> GetVODs
        (
            ICategory category, 
            IEnumerable<Segment> segments, 
            IVODSortingOption vodSortingOption, 
            uint offset, 
            uint limit, 
            CancellationToken? cancellationToken
        )
        {
            // Paging and sorting apply only to the inner query; the category is passed on again so
            // that credits can be fetched for it.
            return GetVODsAndReflectRents(base.GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken), category, cancellationToken);
        }
    }
}
