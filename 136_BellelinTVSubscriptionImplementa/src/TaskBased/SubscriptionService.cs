/*
 * Reads the customer's account info and turns its package items into TV subscriptions and
 * subscription offers, or into a filtered list of subscribed package items. For subscriptions,
 * each package item with an external display category ID gets its VOD categories fetched from the
 * global data service. All of these category requests run in parallel, and the resulting
 * package-and-categories pairs go to the subscriptions converter. Every explicit
 * ISubscriptionService member builds on one of two protected methods: GetSubscriptions or
 * GetPackageItemSubscriptions. Request parameters come from the base class's network-specific
 * parameter factory. An error response from either service is converted by the shared error
 * converter and returned in place of data.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.Subscription.API.TaskBased;
using Bellelin.TV.Subscription.Implementation.Converters;
using Fc_Selection = Bellelin.BTA.Services.Fc_Selection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace Bellelin.TV.Subscription.Implementation.TaskBased
{
    using Bellelin.Core.Conversion;
    using Bellelin.Core.ComponentSelection.TaskBased;
    public class SubscriptionService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ISubscriptionService
    {
        private readonly string _AnyLanguage;
        private readonly string _ISOLanguageDutch;
        private readonly string _ISOLanguageFrench;
        private readonly IGlobalDataService _BTAGlobalDataService;
        private readonly IAccountInfoService _AccountInfoService;
        private readonly ITimeService _TimeService;
        private readonly IValueProvider<IEnumerable<Language>> _LanguagesProvider;
        
        private readonly IStreamingResourcePolicyProvider _StreamingResourcePolicyProvider;
        private readonly IConverter<T_ItemSubscribedPackageType, ISubscribedPackageItem> _PackageItemTypeConverter;
        private readonly IConverter<IEnumerable<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>>, IEnumerable<ISubscription>> _SubscriptionsConverter;
        private readonly IConverter<BTA.Model.Error, IError> _ErrorConverter;

        /// <summary>
        /// The public constructor supplies a new ItemPackageTypeToSubscribedPackageItemConverter;
        /// the protected overload lets a subclass inject its own package item converter.
        /// </summary>
        public SubscriptionService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
                                   IGlobalDataService btaGlobalDataService,
                                   IAccountInfoService accountInfoService,
                                   ITimeService timeService,
                                   IValueProvider<IEnumerable<Language>> languagesProvider,
                                   IStreamingResourcePolicyProvider streamingResourcePolicyProvider,
                                   IConverter<IEnumerable<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>>, IEnumerable<ISubscription>> subscriptionsConverter,
                                   IConverter<BTA.Model.Error, IError> errorConverter)
            : this (networkSpecificRequestParameterFactoryComponentSelector, btaGlobalDataService, accountInfoService,timeService, languagesProvider, streamingResourcePolicyProvider, subscriptionsConverter, errorConverter, new ItemPackageTypeToSubscribedPackageItemConverter()) { }

        protected SubscriptionService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
                                      IGlobalDataService btaGlobalDataService,
                                      IAccountInfoService accountInfoService,
                                      ITimeService timeService,
                                      IValueProvider<IEnumerable<Language>> languagesProvider,
                                      IStreamingResourcePolicyProvider streamingResourcePolicyProvider,
                                      IConverter<IEnumerable<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>>, IEnumerable<ISubscription>> subscriptionsConverter,
                                      IConverter<BTA.Model.Error, IError> errorConverter,
                                      IConverter<T_ItemSubscribedPackageType, ISubscribedPackageItem> itemPackageTypeToSubscribedPackageItemConverter)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Every dependency is required: a null argument throws ArgumentNullException, so no
            // field is ever null after construction.
            _BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            _AccountInfoService = accountInfoService ?? throw new ArgumentNullException(nameof(accountInfoService));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _LanguagesProvider = languagesProvider ?? throw new ArgumentNullException(nameof(languagesProvider));
            _StreamingResourcePolicyProvider = streamingResourcePolicyProvider ?? throw new ArgumentNullException(nameof(streamingResourcePolicyProvider));
            _SubscriptionsConverter = subscriptionsConverter ?? throw new ArgumentNullException(nameof(subscriptionsConverter));
            _ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            _PackageItemTypeConverter = itemPackageTypeToSubscribedPackageItemConverter ?? throw new ArgumentNullException(nameof(itemPackageTypeToSubscribedPackageItemConverter));

            // Fixed codes used only by GetLanguageValue; they are matched against
            // Language.ISOLanguage with default string equality, so the match is ordinal and
            // case-sensitive.
            _AnyLanguage = "XX";
            _ISOLanguageDutch = "nl";
            _ISOLanguageFrench = "fr";
        }

        /// <summary>
        /// Virtual so a subclass can add fields; here the request carries only the network-specific
        /// parameters made by the base class factory.
        /// </summary>
        protected virtual Task<GetAccountInfoRequestParameters> CreateGetAccountInfoRequestParameters(CancellationToken? cancellationToken)
        {
            return CreateNetworkSpecificRequestParameters<GetAccountInfoRequestParameters>(
                (networkSpecificRequestParameters) =>
                {
                    return new GetAccountInfoRequestParameters(networkSpecificRequestParameters);
                },
                cancellationToken
            );
        }

        /// <summary>
        /// Builds the categories request for one category ID: screen selection, unlocked packages
        /// only, a single language value from GetLanguageValue, and HDCapable true only when the
        /// streaming policy is exactly HD.
        /// </summary>
        protected virtual Task<GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters(string categoryId,
                                                                                                    IEnumerable<Language> languages,
                                                                                                    StreamingResourcePolicy streamingResourcePolicy,
                                                                                                    CancellationToken? cancellationToken)
        {
            return CreateNetworkSpecificRequestParameters<GetCategoriesRequestParameters>(
                (networkSpecificRequestParameters) =>
                {
                    GetCategoriesRequestParameters parameters = new GetCategoriesRequestParameters(networkSpecificRequestParameters)
                    {
                        CategoryId = categoryId,
                        Selection = Fc_Selection.Screen,
                        Language = GetLanguageValue(languages),
                        UnlockedPackagesOnly = true,
                        HDCapable = streamingResourcePolicy == StreamingResourcePolicy.HD,
                    };
                    return parameters;
                },
                cancellationToken
            );
        }

        /// <summary>
        /// Handles one package item: it reads the languages and streaming policy again for each
        /// call, builds the request from the item's DisplayExternalCategoryId and returns the item
        /// paired with its categories, or the converted error when the response is an error.
        /// </summary>
        private async Task<IResult<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>>> GetCategories(T_ItemSubscribedPackageType itemSubscribedPackage,
                                                                                                                       CancellationToken? cancellationToken)
        {
            var languages = await _LanguagesProvider.GetValue().ConfigureAwait(false);
            var streamingResourcePolicy = await _StreamingResourcePolicyProvider.GetStreamingResourcePolicy(cancellationToken).ConfigureAwait(false);
            var parameters = await CreateGetCategoriesRequestParameters(itemSubscribedPackage.DisplayExternalCategoryId, languages, streamingResourcePolicy, cancellationToken).ConfigureAwait(false);
            var result = await _BTAGlobalDataService.GetCategories(parameters).ConfigureAwait(false);
            // The pair keeps the original package item, so the subscriptions converter can relate
            // each category list to the package it came from.
            return result.Response.IsError ? new Result<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>>(_ErrorConverter.Convert(result.Response.Error)) : new Result<Tuple<T_ItemSubscribedPackageType, IEnumerable<T_VodCategoryType>>>(Tuple.Create(itemSubscribedPackage, result.Response.BTAResponse.Category.AsEnumerable()));
        }

        /// <summary>
        /// Fetches account info, then categories for every package with an external category ID,
        /// and converts the pairs into subscriptions; the first error met at either stage becomes
        /// the whole result.
        /// </summary>
        protected async Task<IResult<IEnumerable<ISubscription>>> GetSubscriptions(CancellationToken? cancellationToken)
        {
            var getAccountInfoRequestParameters = await CreateGetAccountInfoRequestParameters(cancellationToken).ConfigureAwait(false);
            var accountInfoResult = await _AccountInfoService.GetAccountInfo(getAccountInfoRequestParameters, cancellationToken).ConfigureAwait(false);
            var accountInfoResponse = accountInfoResult.Response;
            if (accountInfoResponse.IsError)
            {
                return new Result<IEnumerable<ISubscription>>(_ErrorConverter.Convert(accountInfoResponse.Error));
            }

            // Items whose DisplayExternalCategoryId is null are dropped here and get no categories
            // request, so they never reach the subscriptions converter.
            var itemsWithExternalPackages = accountInfoResponse.BTAResponse.AccountInfo.ItemPackageTypeList.Where(i => i.DisplayExternalCategoryId != null);
            // Task.WhenAll runs all category requests concurrently and returns their results in
            // the same order as the items; with no matching items it yields an empty array and the
            // converter receives an empty sequence.
            var categoryResults = await Task.WhenAll(itemsWithExternalPackages.Select(_ => GetCategories(_, cancellationToken))).ConfigureAwait(false);
            // One failed category request fails the whole list: the first error in item order is
            // returned and any later errors are discarded.
            var result = categoryResults.FirstOrDefault(res => res.Error != null);
            if (result != null)
            {
                return new Result<IEnumerable<ISubscription>>(result.Error);
            }
            var tupleList = categoryResults.Select(res => res.Result);
            return new Result<IEnumerable<ISubscription>>(_SubscriptionsConverter.Convert(tupleList));
        }

        /// <summary>
        /// Reads account info and returns the unlocked, TRC-override package items that match the
        /// filter's package type, optionally limited to those valid at the current time.
        /// </summary>
        protected async Task<IResult<IEnumerable<ISubscribedPackageItem>>> GetPackageItemSubscriptions(ICustomer customer,
                                                                                                 PackageItemFilter filter,
                                                                                                 CancellationToken? cancellationToken)
        {
            var getAccountInfoRequestParameters = await CreateGetAccountInfoRequestParameters(cancellationToken).ConfigureAwait(false);
            var accountInfoResult = await _AccountInfoService.GetAccountInfo(getAccountInfoRequestParameters, cancellationToken).ConfigureAwait(false);
            var accountInfoResponse = accountInfoResult.Response;
            // A null response counts as an error too; when there is no Error object to convert, a
            // fixed error code is built so the caller still gets an IError rather than an empty
            // success.
            if (accountInfoResponse?.IsError ?? true)
            {
                if (accountInfoResponse?.Error != null)
                {
                    return new Result<IEnumerable<ISubscribedPackageItem>>(_ErrorConverter.Convert(accountInfoResponse.Error));
                }
                return new Result<IEnumerable<ISubscribedPackageItem>>(_ErrorConverter.Convert(new BTA.Model.Error { Code = "0xbe100003" }));
            }

            var packageItemTypeList = accountInfoResponse.BTAResponse?.AccountInfo?.ItemPackageTypeList;

            // A missing or empty package list is a success with an empty array, not an error.
            if (packageItemTypeList == null || !packageItemTypeList.Any())
            {
                return new Result<IEnumerable<ISubscribedPackageItem>>(new ISubscribedPackageItem[0]);
            }

            // Type and subtype both come from the same filter value; an item matches if either its
            // ItemTypes or its subtype list contains the mapped value, and a null list counts as
            // no match.
            T_PackageItemType filterType = MapPackageItemTypes(filter.ItemPackageType);
            T_PackageItemSubtype filterSubType = MapPackageItemTypesToSubType(filter.ItemPackageType);
            // The time window includes the start and excludes the end: for a package valid from
            // 10:00 to 12:00, a current time of 10:00 keeps it and 12:00 drops it.
            if (filter.CurrentlyAvailableOnly)
            {
                var currentTime = await _TimeService.GetCurrentTime().ConfigureAwait(false);
                // ToArray runs the filter and the item conversion now, while the current time read
                // above is still the one being compared.
                return new Result<IEnumerable<ISubscribedPackageItem>>(packageItemTypeList.Where(packageItem => !packageItem.IsLocked && packageItem.IsTrcOverride && packageItem.PackageStartDate <= currentTime && packageItem.PackageEndDate > currentTime && ((packageItem.ItemTypes?.Contains(filterType) ?? false) || (packageItem.ItemSubtypes?.ItemSubtypeList?.Contains(filterSubType) ?? false))).Select(item => _PackageItemTypeConverter.Convert(item)).ToArray());
            }

            // Same type, lock and override rules as above, but with no date check, so expired or
            // not-yet-started packages are included.
            return new Result<IEnumerable<ISubscribedPackageItem>>(packageItemTypeList.Where(packageItem => !packageItem.IsLocked && packageItem.IsTrcOverride && ((packageItem.ItemTypes?.Contains(filterType) ?? false) || (packageItem.ItemSubtypes?.ItemSubtypeList?.Contains(filterSubType) ?? false))).Select(item => _PackageItemTypeConverter.Convert(item)).ToArray());
        }

        /// <summary>
        /// Only VOD and DTV have counterparts; every other package type maps to Undefined, so such
        /// a filter matches only items that list Undefined.
        /// </summary>
        private T_PackageItemType MapPackageItemTypes(ItemPackageType type)
        {
            if (type == ItemPackageType.VOD)
            {
                return T_PackageItemType.VOD;
            } 
            else if (type == ItemPackageType.DTV)
            {
                return T_PackageItemType.DTV;
            }
            else
            {
                return T_PackageItemType.Undefined;
            }
        }

        /// <summary>
        /// Same mapping as MapPackageItemTypes, but onto the subtype enum checked against
        /// ItemSubtypeList.
        /// </summary>
        private T_PackageItemSubtype MapPackageItemTypesToSubType(ItemPackageType type)
        {
            if (type == ItemPackageType.VOD)
            {
                return T_PackageItemSubtype.VOD;
            }
            else if (type == ItemPackageType.DTV)
            {
                return T_PackageItemSubtype.DTV;
            }
            else
            {
                return T_PackageItemSubtype.Undefined;
            }
        }

        /// <summary>
        /// Reduces the language list to one request value: {nl, fr} gives _AnyLanguage, {nl, en}
        /// gives "nl", {fr} gives "fr", and {en}, null or empty gives an empty string.
        /// </summary>
        private string GetLanguageValue(IEnumerable<Language> languages)
        {
            string value = "";
            if (languages == null || !languages.Any())
            {
                return value;
            }
            var isoLanguages = languages.Select(l => l.ISOLanguage);
            // Both languages present takes priority over either one alone, so the order of these
            // checks matters.
            if (isoLanguages.Contains(_ISOLanguageFrench) && isoLanguages.Contains(_ISOLanguageDutch))
            {
                value = _AnyLanguage;
            }
            else if (isoLanguages.Contains(_ISOLanguageDutch))
            {
                value = _ISOLanguageDutch;
            }
            else if (isoLanguages.Contains(_ISOLanguageFrench))
            {
                value = _ISOLanguageFrench;
            }
            return value;
        }

        /// <summary>
        /// Loads the full subscription list and picks the first offer whose Id equals offerId; when
        /// none matches, the result is still successful but carries a null offer.
        /// </summary>
        async Task<IResult<ISubscriptionOffer>> ISubscriptionService.GetSubscriptionOffer(string offerId, CancellationToken? cancellationToken)
        {
            var subscriptionsResult = await GetSubscriptions(cancellationToken).ConfigureAwait(false);
            if (!subscriptionsResult.IsSuccessful)
            {
                return new Result<ISubscriptionOffer>(subscriptionsResult.Error);
            }
            // An offer shared by several subscriptions is found once, taken from the first
            // subscription in converter order.
            return new Result<ISubscriptionOffer>(subscriptionsResult.Result.FirstOrDefault(so => so.SubscriptionOffer.Id.Equals(offerId))?.SubscriptionOffer);
        }

        /// <summary>
        /// Returns one offer per subscription in converter order, so an offer shared by several
        /// subscriptions appears more than once.
        /// </summary>
        async Task<IResult<IEnumerable<ISubscriptionOffer>>> ISubscriptionService.GetSubscriptionOffers(CancellationToken? cancellationToken)
        {
            var subscriptionsResult = await GetSubscriptions(cancellationToken).ConfigureAwait(false);
            if (!subscriptionsResult.IsSuccessful)
            {
                return new Result<IEnumerable<ISubscriptionOffer>>(subscriptionsResult.Error);
            }
            return new Result<IEnumerable<ISubscriptionOffer>>(subscriptionsResult.Result.Select(sub => sub.SubscriptionOffer));
        }

        /// <summary>
        /// Keeps the offers whose Id equals the package's Id; with no match the result is a
        /// successful empty sequence.
        /// </summary>
        async Task<IResult<IEnumerable<ISubscriptionOffer>>> ISubscriptionService.GetSubscriptionOffers(IPackage package, CancellationToken? cancellationToken)
        {
            var subscriptionsResult = await GetSubscriptions(cancellationToken).ConfigureAwait(false);
            if (!subscriptionsResult.IsSuccessful)
            {
                return new Result<IEnumerable<ISubscriptionOffer>>(subscriptionsResult.Error);
            }
            return new Result<IEnumerable<ISubscriptionOffer>>(subscriptionsResult.Result.Where(sub => sub.SubscriptionOffer.Id.Equals(package.Id)).Select(sub => sub?.SubscriptionOffer));
        }

        /// <summary>
        /// Passes the shared subscription list through, rewrapping the error or the result in a new
        /// Result.
        /// </summary>
        async Task<IResult<IEnumerable<ISubscription>>> ISubscriptionService.GetSubscriptions(ICustomer customer, CancellationToken? cancellationToken)
        {
            var subscriptionsResult = await GetSubscriptions(cancellationToken).ConfigureAwait(false);
            if (!subscriptionsResult.IsSuccessful)
            {
                return new Result<IEnumerable<ISubscription>>(subscriptionsResult.Error);
            }
            return new Result<IEnumerable<ISubscription>>(subscriptionsResult.Result);
        }

        /// <summary>
        /// A null filter is replaced by a default PackageItemFilter, so the protected method can
        /// read filter properties without a null check.
        /// </summary>
        Task<IResult<IEnumerable<ISubscribedPackageItem>>> ISubscriptionService.GetPackageItemSubscriptions(ICustomer customer, PackageItemFilter filter, CancellationToken? cancellationToken)
        {
            return GetPackageItemSubscriptions(customer, filter ?? new PackageItemFilter(), cancellationToken);
        }
    }
}
