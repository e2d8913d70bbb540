/*
 * Builds the account's packages from the BTA backend. GetAllPackages fetches account info and
 * converts its subscribed package list into content subscriptions. For each subscription it then
 * requests that subscription's categories in parallel and turns them into a Package of items.
 * GetPackages and GetPackage both call GetAllPackages and filter the result in memory, so every
 * lookup repeats the full set of backend calls. Converters are injected through the protected
 * constructor, and the public one supplies default instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Identification;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Subscription.API;

namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    /// <summary>
    /// Request parameters come from the base class's CreateNetworkSpecificRequestParameters, which
    /// the two Create methods wrap for account-info and category queries.
    /// </summary>
    public class PackageService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IPackageService
    {
        protected virtual IGlobalDataService BTAGlobalDataService { get; }
        protected virtual IAccountInfoService BTAAccountInfoService { get; }
        protected virtual IConverter<ICollection<T_ItemSubscribedPackageType>, ICollection<IContentSubscription>> SubscriptionConverter { get; }
        protected virtual IConverter<Tuple<IContentSubscription, IEnumerable<IPackageItem>>, IPackage> PackageConverter { get; }
        protected virtual IConverter<T_VODCategoryType, IPackageItem> PackageItemConverter { get; }

        /// <summary>
        /// Wires fresh instances of the default converters. The protected constructor lets
        /// subclasses supply others.
        /// </summary>
        public PackageService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService) : this(networkSpecificRequestParameterFactoryComponentSelector, btaAccountInfoService, btaGlobalDataService, new ContentSubscriptionConverter(), new SubscriptionPackageConverter(), new PackageItemConverter())
        {
        }

        protected PackageService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IAccountInfoService btaAccountInfoService, IGlobalDataService btaGlobalDataService, IConverter<ICollection<T_ItemSubscribedPackageType>,ICollection<IContentSubscription>> subscriptionConverter, IConverter<Tuple<IContentSubscription, IEnumerable<IPackageItem>>, IPackage> subscriptionPackageConverter, IConverter<T_VODCategoryType, IPackageItem> packageItemConverter) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Every dependency is required, so a null one throws ArgumentNullException at
            // construction rather than on first use.
            BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            SubscriptionConverter = subscriptionConverter ?? throw new ArgumentNullException(nameof(subscriptionConverter));
            PackageConverter = subscriptionPackageConverter ?? throw new ArgumentNullException(nameof(subscriptionPackageConverter));
            PackageItemConverter = packageItemConverter ?? throw new ArgumentNullException(nameof(packageItemConverter));
        }

        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(
                networkSpecificRequestParameters => new GetAccountInfoRequestParameters(networkSpecificRequestParameters));
        }

        /// <summary>
        /// GetPackageForSubscription calls this once per subscription and then sets CategoryId and
        /// Selection on the returned object.
        /// </summary>
        protected virtual Task<GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters()
        {
            return CreateNetworkSpecificRequestParameters(
                networkSpecificRequestParameters => new GetCategoriesRequestParameters(networkSpecificRequestParameters));
        }

        /// <summary>
        /// Gets a collection of all packages to which a specific <paramref name="item"/> belongs.
        /// </summary>
        /// <param name="item">The item to match the packages with.</param>
        /// <returns>An enumerable that contains zero or more packages or a failed result if an error occurred.</returns>
        public async Task<IResult<IEnumerable<IPackage>>> GetPackages(IPackageItem item, CancellationToken? cancellationToken = null)
        {
            var packagesResult = await GetAllPackages(cancellationToken).ConfigureAwait(false);

            if(!packagesResult.IsSuccessful)
            {
                // A failed result is returned unchanged because its type already matches this
                // method's return type.
                return packagesResult;
            }

            // Contains uses the default equality of the items, so whether a package matches
            // depends on how the IPackageItem implementation defines Equals. The Where is lazy and
            // runs only when the caller enumerates it.
            var result = packagesResult.Result.Where(package => package.Items.Contains(item));

            return new Result<IEnumerable<IPackage>>(result);
        }

        /// <summary>
        /// Gets a specific <see cref="IPackage"/> based on the specified <paramref name="packageId" />.
        /// </summary>
        /// <param name="packageId">An identifier for a package.</param>
        /// <returns>An object that implements <c>IPackage</c> or <c>null</c> if no package available for the specified <paramref name="packageId" />.</returns>
        public async Task<IResult<IPackage>> GetPackage(string packageId, CancellationToken? cancellationToken = null)
        {
            var allPackagesResult = await GetAllPackages(cancellationToken).ConfigureAwait(false);

            if (!allPackagesResult.IsSuccessful)
            {
                // Only the error carries over, because the result types differ.
                return new Result<IPackage>(allPackagesResult.Error);
            }

            // Uses an ordinal string == comparison. When nothing matches, the result is successful
            // with a null value. With duplicate ids, the first package in subscription order wins.
            var requestedPackage = allPackagesResult.Result.FirstOrDefault(p => p.Id == packageId);

            return new Result<IPackage>(requestedPackage);
        }
        
        /// <summary>
        /// Gets all packages that are associated with an account.
        /// </summary>
        /// <returns>An enumerable that contains zero or more packages or a failed result if an error occurred.</returns>
        public async Task<IResult<IEnumerable<IPackage>>> GetAllPackages(CancellationToken? cancellationToken = null)
        {
            var requestParameters = await CreateGetAccountInfoRequestParameters().ConfigureAwait(false);

            var getAccountInfoResult = await BTAAccountInfoService.GetAccountInfo(requestParameters).ConfigureAwait(false);


            // A missing result or response becomes a failure with an empty Error that has no
            // details.
            if (getAccountInfoResult?.Response == null)
            {
                return new Result<IEnumerable<IPackage>> (new Bellelin.API.Error());
            }
            if (getAccountInfoResult.Response.IsError)
            {
                // Backend errors pass on their error code, if any, as Details.
                return new Result<IEnumerable<IPackage>>(new Bellelin.API.Error { Details = getAccountInfoResult.Response.Error?.Code });

            }

            // This line is reached only when the response is not an error. BTAResponse and
            // AccountInfo are dereferenced here without null checks.
            var itemPackageTypeList = getAccountInfoResult.Response.BTAResponse.AccountInfo.ItemPackageTypeList;

            var contentSubscriptions = SubscriptionConverter.Convert(itemPackageTypeList);

            // A null conversion is treated as having no subscriptions, which gives success with an
            // empty list.
            if(contentSubscriptions == null)
            {
                return new Result<IEnumerable<IPackage>>(new List<IPackage>());
            }

            // ToList starts every category request at once, and WhenAll waits for all of them. A
            // fault in any one makes this await throw instead of returning a failed result.
            var taskList = contentSubscriptions.Select(subscription => GetPackageForSubscription(subscription, cancellationToken)).ToList();
            await Task.WhenAll(taskList).ConfigureAwait(false);
            // A subscription whose category lookup failed yields a null entry, which is left out,
            // so the count can be less than the number of subscriptions.
            return new Result<IEnumerable<IPackage>>(taskList.Select(task => task.Result).Where(package => package != null).ToList());
        }

        /// <summary>
        /// Builds one package from the categories listed under a subscription's id. It returns null
        /// when the category call reports an error or returns no categories, and GetAllPackages
        /// drops such nulls.
        /// </summary>
        async Task<IPackage> 
            GetPackageForSubscription(IContentSubscription subscription, CancellationToken? cancellationToken)
        {
            var getCategoriesRequestParameters = await CreateGetCategoriesRequestParameters().ConfigureAwait(false);

            // The subscription's id is used as the category id to query.
            getCategoriesRequestParameters.CategoryId = subscription.Id;
            getCategoriesRequestParameters.Selection = Fc_Selection.Screen;
            var categoriesResult = await BTAGlobalDataService
                .GetCategories(getCategoriesRequestParameters).ConfigureAwait(false);

            IPackage returnValue = null;

            // Only a null Error counts as success here.
            if (categoriesResult.Response.Error == null)
            {
                var itemCategories = categoriesResult.Response.BTAResponse.Category;

                if (itemCategories != null)
                {
                    var packageItemsList = new List<IPackageItem>();

                    // The category whose external id equals the subscription id is skipped. For
                    // example, subscription "A" with categories A, B and C yields items for B and
                    // C only. A null category converts to a null item, which is still added.
                    packageItemsList.AddRange(
                        itemCategories.Where(c => c.ExternalCategoryId != subscription.Id)
                            .Select(c => PackageItemConverter.Convert(c)));

                    // The package converter takes the package id from the subscription.
                    returnValue = PackageConverter.Convert(new Tuple<IContentSubscription, IEnumerable<IPackageItem>>(subscription, packageItemsList));
                }
            }

            return returnValue;
        }
    }
}
