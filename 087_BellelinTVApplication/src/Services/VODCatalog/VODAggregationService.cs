/*
 * Wraps a VOD catalog browse service so that the variant groups and variants it returns are
 * enriched with customer-specific data. Each override first resolves the current customer, then
 * starts the base catalog lookup, the customer's currently available rentals, and (for the variant
 * and single-group paths) the customer's credits. It also starts the subscribed VOD package ids,
 * all running concurrently. Once all finish, each catalog item is passed through the aggregation
 * factory together with those lists. Only a catalog error ends the call early; missing rental,
 * credit or package results are passed on as null.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.Implementation.TaskBased;
using Bellelin.TV.Application.Factories;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using ICategory = Bellelin.TV.VODCatalog.API.ICategory;
using ISegment = Bellelin.TV.VODCatalog.API.Segment;
using IVODCatalogBrowseService = Bellelin.API.VODCatalog.IVODCatalogBrowseService;
using IVODVariant = global::Bellelin.TV.VODCatalog.API.IVODVariant;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// Overrides three catalog lookups of the decorator base and passes every other behaviour
    /// through unchanged.
    /// </summary>
    public class VODAggregationService : VODCatalogBrowseServiceDecorator
    {
        #region Fields

        #endregion


        #region Properties
        /// <summary>
        /// Collaborators are fixed at construction and are never null after the constructor
        /// returns.
        /// </summary>
        protected virtual IPackageService PackageService { get; }
        protected virtual IRentService RentingService { get; }
        protected virtual ICreditService CreditsService { get; }
        protected virtual IValueProvider<ICustomer> CustomerProvider { get; }
        protected virtual IVODDataAggregationFactory VODDataAggregationFactory { get; }
        #endregion

        #region Constructor
        /// <summary>
        /// The browse service goes to the base class; each other dependency is checked eagerly so a
        /// missing one fails here rather than on the first lookup.
        /// </summary>
        public VODAggregationService(
            IVODCatalogBrowseService vodCatalogBrowseService, 
            IPackageService packageService, 
            IRentService rentalService, 
            ICreditService creditsService,
            IValueProvider<ICustomer> customerProvider,
            IVODDataAggregationFactory vodDataAggregationFactory) : base(vodCatalogBrowseService)
        {
            PackageService = packageService ?? throw new ArgumentNullException(nameof(packageService));
            RentingService = rentalService ?? throw new ArgumentNullException(nameof(rentalService));
            CreditsService = creditsService ?? throw new ArgumentNullException(nameof(creditsService));
            CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
            VODDataAggregationFactory = vodDataAggregationFactory ?? throw new ArgumentNullException(nameof(vodDataAggregationFactory));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the enriched groups for one page of a category; offset, limit, sorting and
        /// segments are forwarded untouched to the base lookup.
        /// </summary>
        protected override async Task<Bellelin.API.IResult<IEnumerable<IVODVariantGroup>>> GetVODVariantGroupsForCategory(ICategory category, IEnumerable<ISegment> segments, IVODSortingOption vodSortingOption = null, uint offset = 0, uint limit = 0, CancellationToken? cancellationToken = null)
        {
            CancellationToken? token = cancellationToken;
            // The customer must be resolved before the rental request can be built, so this await
            // runs before the other requests start.
            ICustomer customer = await CustomerProvider.GetValue(token).ConfigureAwait(false);
            // Started without awaiting so the catalog, rental and package requests overlap.
            Task<Bellelin.API.IResult<IEnumerable<IVODVariantGroup>>> vodVariantGroupsTask = base.GetVODVariantGroupsForCategory(category, segments, vodSortingOption, offset, limit, token);
            // Only rentals still available are requested, and without item details, since they are
            // only passed to the factory.
            Task<Bellelin.TV.Renting.API.IResult<IEnumerable<IRental>>> rentalsTask = RentingService.GetRentals(customer, new RentalFilter()
            {
                CurrentlyAvailableOnly = true,
                IncludeRentItemDetails = false
            }, token);            
            Task<Bellelin.API.IResult<IEnumerable<IPackageItemId>>> subscribedPackageIdsTask = PackageService.GetAllValidSubscribedVODPackageItemIds(token);

            // If any of the three tasks faults, WhenAll rethrows and the method does not build a
            // result.
            await Task.WhenAll(vodVariantGroupsTask, rentalsTask, subscribedPackageIdsTask).ConfigureAwait(false);
            // Only the catalog result's error is checked; rental or package errors fall through as
            // null lists via the null-conditional reads below.
            if (vodVariantGroupsTask.Result?.Error != null)
            {                
                return new global::Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVODVariantGroup>>(vodVariantGroupsTask.Result.Error);
            }
            
            IEnumerable<IVODVariantGroup> vodVariantGroups = vodVariantGroupsTask.Result?.Result;
            IEnumerable<IRental> rentals = rentalsTask.Result?.Result;            
            IEnumerable<IPackageItemId> subscribedPackageIds = subscribedPackageIdsTask.Result?.Result;
            IVODDataAggregationFactory vodDataAggregationFactory = this.VODDataAggregationFactory;

            // Credits are passed as null on this path. ToArray runs the factory once per group
            // now, rather than every time the caller enumerates; a null group list stays null and
            // is returned as a successful result.
            IEnumerable<IVODVariantGroup> vodVariantGroupsAggregateData = vodVariantGroups?.Select(group => vodDataAggregationFactory.AggregateVODVariantGroupData(group, rentals, null, subscribedPackageIds, cancellationToken)).ToArray();

            return new global::Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVODVariantGroup>>(vodVariantGroupsAggregateData);
        }

        /// <summary>
        /// Same flow as the category lookup, but for explicit variant ids and with the customer's
        /// credits fetched as well.
        /// </summary>
        protected override async Task<Bellelin.API.IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken = null)
        {
            CancellationToken? token = cancellationToken;
            ICustomer customer = await CustomerProvider.GetValue(token).ConfigureAwait(false);
            Task<Bellelin.API.IResult<IEnumerable<IVODVariant>>> vodVariantsTask = base.GetVODVariants(vodVariantIds, token);
            Task<Bellelin.TV.Renting.API.IResult<IEnumerable<IRental>>> rentalsTask = RentingService.GetRentals(customer, new RentalFilter()
            {
                CurrentlyAvailableOnly = true,
                IncludeRentItemDetails = false
            }, token);
            // Needs the customer as well, which is why the customer await precedes all of these
            // calls.
            Task<Bellelin.TV.Renting.API.IResult<IEnumerable<ICredit>>> creditsTask = CreditsService.GetCredits(customer, token);
            Task<Bellelin.API.IResult<IEnumerable<IPackageItemId>>> subscribedPackageIdsTask = PackageService.GetAllValidSubscribedVODPackageItemIds(token);

            await Task.WhenAll(vodVariantsTask, rentalsTask, creditsTask, subscribedPackageIdsTask).ConfigureAwait(false);
            // A catalog error is returned straight away, before any rental, credit or package data
            // is used.
            if (vodVariantsTask.Result?.Error != null)
            {
                return new global::Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVODVariantGroup>>(vodVariantsTask.Result.Error);
            }
            IEnumerable<IVODVariant> vodVariants = vodVariantsTask.Result?.Result;            
            IEnumerable<IRental> rentals = rentalsTask.Result?.Result;            
            IEnumerable<IPackageItemId> subscribedPackageIds = subscribedPackageIdsTask.Result?.Result;
            IVODDataAggregationFactory vodDataAggregationFactory = this.VODDataAggregationFactory;
            // Keeps only FreeCredit instances; if the credits result or its list is null, credits
            // is null rather than an empty array. For example, two free credits and one other
            // credit give an array of two.
            ICredit[] credits = creditsTask.Result?.Result?.Where(credit => credit is FreeCredit).ToArray();

            // Each variant is aggregated eagerly against the same rental, free-credit and package
            // lists, so all variants see one consistent snapshot.
            IEnumerable<IVODVariant> vodVariantAggregateData = vodVariants?.Select(vodVariant => vodDataAggregationFactory.AggregateVODVariantData(vodVariant, rentals, credits, subscribedPackageIds, cancellationToken)).ToArray();

            return new global::Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVODVariant>>(vodVariantAggregateData);
        }

        /// <summary>
        /// Single-group lookup that, unlike the category path, also passes the customer's free
        /// credits to the factory.
        /// </summary>
        protected override async Task<Bellelin.API.IResult<IVODVariantGroup>> GetVODVariantGroup(IVODVariantId vodVariantGroupId, CancellationToken? cancellationToken = null)
        {
            CancellationToken? token = cancellationToken;
            ICustomer customer = await CustomerProvider.GetValue(token).ConfigureAwait(false);
            Task<Bellelin.API.IResult<IVODVariantGroup>> vodVariantGroupTask = base.GetVODVariantGroup(vodVariantGroupId, token);
            Task<Bellelin.TV.Renting.API.IResult<IEnumerable<IRental>>> rentalsTask = RentingService.GetRentals(customer, new RentalFilter()
            {
                CurrentlyAvailableOnly = true,
                IncludeRentItemDetails = false
            }, token);
            Task<Bellelin.TV.Renting.API.IResult<IEnumerable<ICredit>>> creditsTask = CreditsService.GetCredits(customer, token);
            Task<Bellelin.API.IResult<IEnumerable<IPackageItemId>>> subscribedPackageIdsTask = PackageService.GetAllValidSubscribedVODPackageItemIds(token);

            await Task.WhenAll(vodVariantGroupTask, rentalsTask, creditsTask, subscribedPackageIdsTask).ConfigureAwait(false);
            // An error from the base lookup wins even though the rental, credit and package
            // requests have already completed.
            if (vodVariantGroupTask.Result?.Error != null)
            {
                return new global::Bellelin.TV.BTAIntegration.Model.Result<IVODVariantGroup>(vodVariantGroupTask.Result.Error);
            }
            IVODVariantGroup vodVariantGroup = vodVariantGroupTask.Result?.Result;
            // A missing group is returned as a successful result holding null, and the factory is
            // not called.
            if (vodVariantGroup == null)
            {
                return new global::Bellelin.TV.BTAIntegration.Model.Result<IVODVariantGroup>(vodVariantGroup);
            }
            IEnumerable<IRental> rentals = rentalsTask.Result?.Result;
            IEnumerable<IPackageItemId> subscribedPackageIds = subscribedPackageIdsTask.Result?.Result;
            IVODDataAggregationFactory vodDataAggregationFactory = this.VODDataAggregationFactory;
            ICredit[] credits = creditsTask.Result?.Result?.Where(credit => credit is FreeCredit).ToArray();

            // The factory receives the original cancellation argument, which is the same value as
            // token.
            IVODVariantGroup vodVariantGroupAggregateData = vodDataAggregationFactory.AggregateVODVariantGroupData(vodVariantGroup, rentals, credits, subscribedPackageIds, cancellationToken);
            return new global::Bellelin.TV.BTAIntegration.Model.Result<IVODVariantGroup>(vodVariantGroupAggregateData);
        }

        #endregion
    }
}
