using Bellelin.API;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Fc_Selection = Bellelin.BTA.Services.Fc_Selection;
using Error = Bellelin.API.Error;

namespace Bellelin.TV.BTAIntegration.Services.PackageService
{
    /// <summary>
    /// BTA Integration implementation of <see cref="IPackageService"></see>.
    /// </summary>
    public class PackageService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IPackageService
    {
        private const string ISOLanguageDutch = "nl";

        private const string ISOLanguageFrench = "fr";

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageService"/> class.
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector">Contains a set of BTA integration factories used to create a new INetworkSpecificRequestParameters instance.</param>
        /// <param name="btaAccountInfoService">Contains methods that allow one to facilitate the communication with the BTA Account Info API.</param>
        /// <param name="btaGlobalDataService">Contains methods that allow one to facilitate the communication with the BTA Global Data API.</param>
        /// <param name="timeService">Contains methods that allow one to work with date and time.</param>
        /// <param name="languagesProvider">Contains the provider instance that exposes a set of languages.</param>
        /// <param name="streamingResourcePolicyProvider">Contains the provider instance that exposes the streaming resource policy.</param>
        public PackageService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IAccountInfoService btaAccountInfoService,
            IGlobalDataService btaGlobalDataService,
            ITimeService timeService,
            IValueProvider<IEnumerable<Language>> languagesProvider,
            IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider
            ) : this(networkSpecificRequestParameterFactoryComponentSelector,
                     btaAccountInfoService,
                     btaGlobalDataService,
                     timeService,
                     ContentSubscriptionConverter.Instance,
                     SubscriptionPackageConverter.Instance,
                     Bellelin.TV.BTAIntegration.Services.PackageService.PackageItemConverter.Instance,
                     languagesProvider,
                     streamingResourcePolicyProvider)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PackageService"/> class.
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector">Contains a set of BTA integration factories used to create a new INetworkSpecificRequestParameters instance.</param>
        /// <param name="btaAccountInfoService">Contains methods that allow one to facilitate the communication with the BTA Account Info API.</param>
        /// <param name="btaGlobalDataService">Contains methods that allow one to facilitate the communication with the BTA Global Data API.</param>
        /// <param name="timeService">Contains methods that allow one to work with date and time.</param>
        /// <param name="subscriptionConverter">Contains methods to convert a collection of <see cref="T_ItemSubscribedPackageType"/> instances into a collection of <see cref="IContentSubscription"/> instances.</param>
        /// <param name="subscriptionPackageConverter">Contains methods to convert an <see cref="IContentSubscription"/> instance into an <see cref="IPackage"/> instance.</param>
        /// <param name="packageItemConverter">Contains methods to convert a <see cref="T_VodCategoryType"/> into an <see cref="IPackageItem"/> instance.</param>
        /// <param name="languagesProvider">Contains the provider instance that exposes a set of languages.</param>
        /// <param name="streamingResourcePolicyProvider">Contains the provider instance that exposes the streaming resource policy.</param>
        protected PackageService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IAccountInfoService btaAccountInfoService,
            IGlobalDataService btaGlobalDataService,
            ITimeService timeService,
            IConverter<System.Collections.Generic.ICollection<T_ItemSubscribedPackageType>, System.Collections.Generic.ICollection<IContentSubscription>> subscriptionConverter,
            IConverter<Tuple<IContentSubscription, IEnumerable<IPackageItem>>, IPackage> subscriptionPackageConverter,
            IConverter<T_VodCategoryType, IPackageItem> packageItemConverter,
            IValueProvider<IEnumerable<Language>> languagesProvider,
            IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Every dependency is required; a null one fails construction at once instead of at
            // first use.
            this.BTAAccountInfoService = btaAccountInfoService ?? throw new ArgumentNullException(nameof(btaAccountInfoService));
            this.BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            this.SubscriptionConverter = subscriptionConverter ?? throw new ArgumentNullException(nameof(subscriptionConverter));
            this.PackageConverter = subscriptionPackageConverter ?? throw new ArgumentNullException(nameof(subscriptionPackageConverter));
            this.PackageItemConverter = packageItemConverter ?? throw new ArgumentNullException(nameof(packageItemConverter));
            this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            this.StreamingResourcePolicyProvider = streamingResourcePolicyProvider ?? throw new ArgumentNullException(nameof(streamingResourcePolicyProvider));
            this.LanguagesProvider = languagesProvider ?? throw new ArgumentNullException(nameof(languagesProvider));
        }

        /// <summary>
        /// Gets the value that contains methods that allow one to facilitate the communication with the BTA Global Data API.
        /// </summary>
        protected IGlobalDataService BTAGlobalDataService { get; }

        /// <summary>
        /// Gets the value that contains methods that allow one to facilitate the communication with the BTA Account Info API.
        /// </summary>
        protected IAccountInfoService BTAAccountInfoService { get; }

        /// <summary>
        /// Gets the value that contains methods to convert a collection of <see cref="T_ItemSubscribedPackageType"/> instances into a collection of <see cref="IContentSubscription"/> instances.
        /// </summary>
        protected IConverter<System.Collections.Generic.ICollection<T_ItemSubscribedPackageType>, System.Collections.Generic.ICollection<IContentSubscription>> SubscriptionConverter { get; }

        /// <summary>
        /// Gets the value that contains methods to convert an <see cref="IContentSubscription"/> instance into an <see cref="IPackage"/> instance.
        /// </summary>
        protected IConverter<Tuple<IContentSubscription, IEnumerable<IPackageItem>>, IPackage> PackageConverter { get; }

        /// <summary>
        /// Gets the value that contains methods to convert a <see cref="T_VodCategoryType"/> into an <see cref="IPackageItem"/> instance.
        /// </summary>
        protected IConverter<T_VodCategoryType, IPackageItem> PackageItemConverter { get; }

        /// <summary>
        /// Gets the provider instance that exposes a set of languages.
        /// </summary>
        protected IValueProvider<IEnumerable<Language>> LanguagesProvider { get; }

        /// <summary>
        /// Gets the provider instance that exposes the streaming resource policy.
        /// </summary>
        protected IReadOnlyStreamingResourcePolicyProvider StreamingResourcePolicyProvider { get; }

        /// <summary>
        /// Gets the value that contains methods that allow one to work with date and time.
        /// </summary>
        protected ITimeService TimeService { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="GetAccountInfoRequestParameters"/> class.
        /// </summary>
        /// <returns>An instance of the <see cref="GetAccountInfoRequestParameters"/> class.</returns>
        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters()
        {
            return this.CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                return new GetAccountInfoRequestParameters(networkSpecificRequestParameters);
            });
        }

        /// <summary>
        /// Creates a new instance of the <see cref="GetCategoriesRequestParameters"/> class.
        /// </summary>
        /// <returns>An instance of the <see cref="GetCategoriesRequestParameters"/> class.</returns>
        protected virtual Task<GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters(CancellationToken? cancellationToken = null)
        {
            return this.CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                return new GetCategoriesRequestParameters(networkSpecificRequestParameters);
            }, cancellationToken);
        }

        /// <summary>
        /// Get a package based on a specific package item.
        /// </summary>
        /// <param name="item">The package item</param>
        /// <param name="cancellationToken">Indicates if the operation was canceled.</param>
        /// <returns>The result of the operation</returns>
        public async Task<IResult<IEnumerable<IPackage>>> GetPackages(IPackageItem item, CancellationToken? cancellationToken = null)
        {
            var result = await this.GetAllPackages(cancellationToken).ConfigureAwait(false);
            if (!result.IsSuccessful)
            {
                return result;
            }

            // Package equality for Contains is whatever IPackageItem's Equals gives; an unmatched
            // item yields a successful, empty list rather than an error.
            return new Result<IEnumerable<IPackage>>(result.Result.Where(package => package.Items.Contains(item)).ToList());
        }

        /// <summary>
        /// Get a package based on a specific package identifier.
        /// </summary>
        /// <param name="packageId">The package identifier</param>
        /// <param name="cancellationToken">Indicates if the operation was canceled.</param>
        /// <returns>The result of the operation</returns>
        public async Task<IResult<IPackage>> GetPackage(string packageId, CancellationToken? cancellationToken = null)
        {
            var result = await this.GetAllPackages(cancellationToken).ConfigureAwait(false);
            if (!result.IsSuccessful)
            {
                return new Result<IPackage>(result.Error);
            }

            // A missing id is still a successful result, carrying a null package; callers must
            // check the value as well as IsSuccessful. Matching is ordinal and case-sensitive.
            return new Result<IPackage>(result.Result.FirstOrDefault(p => p.Id == packageId));
        }

        /// <summary>
        /// Gets a collection of <see cref="IPackage"/> instances.
        /// </summary>
        /// <param name="cancellationToken">Indicates if the operation was canceled.</param>
        /// <returns>A collection of <see cref="IPackage"/> instances wrapped inside an  <see cref="IResult"/> instance.</returns>
        public async Task<IResult<IEnumerable<IPackage>>> GetAllPackages(CancellationToken? cancellationToken = null)
        {
            var parameters = await this.CreateGetAccountInfoRequestParameters().ConfigureAwait(false);

            var accountInfoResult = await this.BTAAccountInfoService.GetAccountInfo(parameters).ConfigureAwait(false);

            // A missing result or response is reported as an error rather than thrown, so callers
            // always get an IResult.
            if (accountInfoResult?.Response == null)
            {
                return new Result<IEnumerable<IPackage>>(new Error { Details = "Null Response From IAccountInfoService.GetAccountInfo" });
            }

            if (accountInfoResult.Response.IsError)
            {
                // The error code may be null here, leaving Details empty.
                return new Result<IEnumerable<IPackage>>(new Error { Details = accountInfoResult.Response.Error?.Code });
            }

            // Only Response is null-checked; a null BTAResponse or AccountInfo would throw here.
            var itemSubscribedPackageTypeList = accountInfoResult.Response.BTAResponse.AccountInfo.ItemPackageTypeList;
            var contentSubscriptions = this.SubscriptionConverter.Convert(itemSubscribedPackageTypeList);
            // A null conversion result is treated as no subscriptions and returns a successful
            // empty list.
            if (contentSubscriptions == null)
            {
                return new Result<IEnumerable<IPackage>>(new List<IPackage>());
            }

            // One categories request per subscription, all started at once; the result keeps the
            // subscription order because it reads the task list, not completion order.
            var packageTasks = contentSubscriptions.Select(subscription => this.GetPackageForSubscription(subscription, cancellationToken)).ToList();

            await Task.WhenAll(packageTasks).ConfigureAwait(false);

            // A subscription whose categories request fails or returns no categories gives a
            // null package, which is left out.
            return new Result<IEnumerable<IPackage>>(packageTasks.Select(task => task.Result).Where(package => package != null).ToList());
        }

        /// <summary>
        /// Gets all the valid VOD <see cref="T:Bellelin.TV.Subscription.API.IPackageItemId" /> instances. Only the current date will be validated.
        /// PVR and Tablet Streaming (TMAZ) will not be considered as a valid packages.
        /// </summary>
        /// <param name="cancellationToken">Indicates if the operation was canceled.</param>
        /// <returns>A collection of valid subscribed VOD <see cref="T:Bellelin.TV.Subscription.API.IPackageItemId" /> instances wrapped inside a <see cref="T:Bellelin.API.IResult" /> instance.</returns>
        protected async Task<IResult<IEnumerable<IPackageItemId>>> GetAllValidSubscribedVODPackageItemIds(CancellationToken? cancellationToken = null)
        {
            // The current time is requested up front so it runs while account info is fetched; it
            // is only awaited once there is at least one package to check.
            var dateTask = this.TimeService.GetCurrentTime();

            var parameters = await this.CreateGetAccountInfoRequestParameters().ConfigureAwait(false);

            var accountInfoResult = await this.BTAAccountInfoService.GetAccountInfo(parameters).ConfigureAwait(false);

            if (accountInfoResult?.Response == null)
            {
                return new Result<IEnumerable<IPackageItemId>>(new Error { Details = "Null Response From IAccountInfoService.GetAccountInfo" });
            }

            if (accountInfoResult.Response.IsError)
            {
                return new Result<IEnumerable<IPackageItemId>>(new Error
                {
                    Details = accountInfoResult.Response.Error?.Code
                });
            }

            var packages = new List<IPackageItemId>();
            var itemSubscribedPackageTypeList = accountInfoResult.Response.BTAResponse.AccountInfo.ItemPackageTypeList;
            // A null or empty package list gives a successful empty result, not an error.
            if (itemSubscribedPackageTypeList?.Any() == true)
            {
                // One timestamp is used for every package, so all packages are judged against the
                // same instant.
                DateTime date = await dateTask.ConfigureAwait(false);

                foreach (var package in itemSubscribedPackageTypeList)
                {
                    // A package counts only if it has the TRC override set, is not locked, has
                    // started on or before now (start inclusive) and has not yet ended (end
                    // exclusive), and is marked VOD either in its item types or in its item
                    // subtypes. A package valid from 1 to 10 March is therefore valid during 9
                    // March but not at the instant 10 March begins.
                    if (!package.IsTrcOverride || package.IsLocked || !(package.PackageStartDate <= date) || !(package.PackageEndDate > date)
                        || ((package.ItemTypes?.Contains(T_PackageItemType.VOD) != true) && (package.ItemSubtypes?.ItemSubtypeList?.Contains(T_PackageItemSubtype.VOD) != true)))
                    {
                        continue;
                    }
                    packages.Add(new PackageItemId(package.PackageId.ToString()));
                }
            }

            return new Result<IEnumerable<IPackageItemId>>(packages);
        }

        /// <summary>
        /// Get a package for a specific subscription.
        /// </summary>
        /// <param name="subscription">The subscription which holds information about the package</param>
        /// <param name="cancellationToken">Indicates if the operation was canceled.</param>
        /// <returns>The package info.</returns>
        private async Task<IPackage> GetPackageForSubscription(IContentSubscription subscription, CancellationToken? cancellationToken)
        {
            // Request parameters, streaming policy and languages are independent, so they are
            // fetched in parallel before the request is filled in.
            var parametersTask = this.CreateGetCategoriesRequestParameters(cancellationToken);

            var streamingResourcePolicyTask = this.StreamingResourcePolicyProvider.GetStreamingResourcePolicy(cancellationToken);
            var languagesTask = this.LanguagesProvider.GetValue(cancellationToken);
            await Task.WhenAll(parametersTask, streamingResourcePolicyTask, languagesTask).ConfigureAwait(false);

            var parameters = parametersTask.Result;
            // The subscription id doubles as the category id asked for, so the response can
            // include that category itself.
            parameters.CategoryId = subscription.Id;
            parameters.Selection = Fc_Selection.Screen;
            parameters.Language = this.GetLanguageValue(languagesTask.Result);
            // Only categories of unlocked packages are requested.
            parameters.UnlockedPackagesOnly = true;
            // Anything other than an HD policy requests non-HD content.
            parameters.HDCapable = streamingResourcePolicyTask.Result == StreamingResourcePolicy.HD;

            var branResult = await this.BTAGlobalDataService.GetCategories(parameters).ConfigureAwait(false);

            IPackage package = null;
            // Response is assumed non-null here; any error leaves the package null instead of
            // failing the whole listing.
            if (branResult.Response.Error == null)
            {
                var category = branResult.Response.BTAResponse.Category;
                if (category != null)
                {
                    var convertedOriginalVodCategories = new List<IPackageItem>();

                    // The category matching the subscription id is dropped so the package lists
                    // only its sub-categories, not itself.
                    convertedOriginalVodCategories.AddRange(category.Where(c => c.ExternalCategoryId != subscription.Id).Select(c => this.PackageItemConverter.Convert(c)).ToList());

                    package = this.PackageConverter.Convert(new Tuple<IContentSubscription, IEnumerable<IPackageItem>>(subscription, convertedOriginalVodCategories));
                }
            }

            return package;
        }

        /// <summary>
        /// Gives the correct language value used for determining the language options in the BTA queries.
        /// </summary>
        /// <param name="languages">The list of ISO languages that will be used for the BTA interaction.</param>
        /// <returns>If the set contains French and NL languages then return the value without language filter to fetch both language options, if it contains NL then return NL, if it contains French then return French, else an empty string.</returns>
        private string GetLanguageValue(IEnumerable<Language> languages)
        {
            var listLanguage = languages?.ToList();
            // Empty string means no language was chosen and is what is sent when neither Dutch nor
            // French is available.
            var language = "";
            if (listLanguage == null || !listLanguage.Any())
            {
                return language;
            }

            var availableISOLanguages = listLanguage.Select(l => l.ISOLanguage).ToList();
            // When both languages are available the filter is dropped entirely so the backend
            // returns both language versions, instead of picking one.
            if (availableISOLanguages.Contains(ISOLanguageFrench) && availableISOLanguages.Contains(ISOLanguageDutch))
            {
                language = BTARequestParameters.NoVODCatalogueLanguageFilter;
            }
            else if (availableISOLanguages.Contains(ISOLanguageDutch))
            {
                language = ISOLanguageDutch;
            }
            else if (availableISOLanguages.Contains(ISOLanguageFrench))
            {
                language = ISOLanguageFrench;
            }

            return language;
        }

        /// <summary>
        /// Explicit interface implementation so the interface method can forward to the protected
        /// method, which subclasses can also call.
        /// </summary>
        Task<IResult<IEnumerable<IPackageItemId>>> IPackageService.GetAllValidSubscribedVODPackageItemIds(CancellationToken? cancellationToken)
        {
            return this.GetAllValidSubscribedVODPackageItemIds(cancellationToken);
        }
    }
}
