using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Identification;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TypeSystem;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.Media;
using Bellelin.TV.Media.BEP;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.Services;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using VODCatalogAPI=Bellelin.API.VODCatalog;
using DeviceManagement=Bellelin.DeviceManagement;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    using API=Bellelin.API;
    using VodSemantics=Bellelin.TV.BTAIntegration.VodSemantics;
    public partial class BrowseService
        : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices
        , IBrowseService
        , VODCatalogAPI.IVODCatalogBrowseService
    {
        /// <summary>
        /// Turns a catalogue sorting option into the backend's sort value. Every T_Movie.Get call
        /// passes through it, including the "no sorting" case.
        /// </summary>
        private readonly IConverter<VODCatalogAPI.VODSortingOption, Fc_Sort> _SortingOptionConverter;

        /// <summary>
        /// Read again on each call that needs the device context, so each request gets the current
        /// device and OS type.
        /// </summary>
        private readonly IValueProvider<ISystemInformation> _ReadOnlySystemInformationProvider;

        /// <summary>
        /// Maps a (device type, OS type) pair to the backend's device type id. It is used both for
        /// the DevType request filter and for the downloadability check on each main variant.
        /// </summary>
        private readonly IConverter<System.Tuple<Bellelin.DeviceManagement.DeviceType, Bellelin.DeviceManagement.OSType>, Bellelin.BTA.Model.DeviceTypeExternalId> _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter;

        /// <summary>
        /// These language codes are sent as ClientProfile when exactly one of the Dutch or French
        /// segments is requested.
        /// </summary>
        protected const string ISOLanguageDutch = "nl";
        protected const string ISOLanguageFrench = "fr";

        public BrowseService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector
            , IGlobalDataService btaGlobalDataService
            , IValueProvider<Segment, IEnumerable<string>> rootCategoriesIdProvider
            , IValueProvider<IEnumerable<Language>> languagesProvider
            , IReadOnlyStreamingResourcePolicyProvider streamingResourcePolicyProvider
            , IConfigurationService configurationService
            , IConverter<Tuple<T_VodCategoryType, string>, Bellelin.TV.VODCatalog.API.ICategory> t_VodCategoryTypeToVODCatalogCategoryConverter
            , IConverter<Error, API.Error> btaErrorConverter
            , IConverter<Tuple<T_Movie, IEnumerable<IVODVariant>>, IVOD> t_MovieWithVODVariantToVodCatalogIVODConverter
            , IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant> t_MovieToVODVariantConverter
            , IConverter<T_RentalItem, Price> rentalItemToPriceConverter
            , IConverter<VODCatalogAPI.VODSortingOption, Fc_Sort> sortingOptionConverter
            , IValueProvider<ISystemInformation> readOnlySystemInformationProvider
            , IConverter<System.Tuple<Bellelin.DeviceManagement.DeviceType, Bellelin.DeviceManagement.OSType>, Bellelin.BTA.Model.DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter
            )
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Every dependency is required. A missing one fails at construction rather than on the
            // first catalogue call.
            BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            RootCategoriesIdProvider = rootCategoriesIdProvider ?? throw new ArgumentNullException(nameof(rootCategoriesIdProvider));
            StreamingResourcePolicyProvider = streamingResourcePolicyProvider ?? throw new ArgumentNullException(nameof(streamingResourcePolicyProvider));
            T_VodCategoryTypeToVODCatalogCategoryConverter = t_VodCategoryTypeToVODCatalogCategoryConverter ?? throw new ArgumentNullException(nameof(t_VodCategoryTypeToVODCatalogCategoryConverter));
            BTAErrorConverter = btaErrorConverter ?? throw new ArgumentNullException(nameof(btaErrorConverter));
            T_MovieWithVODVariantToVodCatalogIVODConverter = t_MovieWithVODVariantToVodCatalogIVODConverter ?? throw new ArgumentNullException(nameof(t_MovieWithVODVariantToVodCatalogIVODConverter));
            T_MovieToVODVariantConverter = t_MovieToVODVariantConverter ?? throw new ArgumentNullException(nameof(t_MovieToVODVariantConverter));
            LanguagesProvider = languagesProvider ?? throw new ArgumentNullException(nameof(languagesProvider));
            ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
            RentalItemToPriceConverter = rentalItemToPriceConverter ?? throw new ArgumentNullException(nameof(rentalItemToPriceConverter));
            _SortingOptionConverter = sortingOptionConverter ?? throw new ArgumentNullException(nameof(sortingOptionConverter));
            _ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
            _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter = deviceTypeAndOSTypeToDeviceTypeExternalIdConverter ?? throw new ArgumentNullException(nameof(deviceTypeAndOSTypeToDeviceTypeExternalIdConverter));
        }

        protected IGlobalDataService BTAGlobalDataService { get; }

        protected IValueProvider<Segment, IEnumerable<string>> RootCategoriesIdProvider { get; }

        protected IValueProvider<IEnumerable<Language>> LanguagesProvider { get; }

        protected IReadOnlyStreamingResourcePolicyProvider StreamingResourcePolicyProvider { get; }

        protected IConfigurationService ConfigurationService { get; }

        protected IConverter<Error, API.Error> BTAErrorConverter { get; }

        protected IConverter<Tuple<T_VodCategoryType, string>, Bellelin.TV.VODCatalog.API.ICategory> T_VodCategoryTypeToVODCatalogCategoryConverter { get; }

        protected IConverter<Tuple<T_Movie, IEnumerable<IVODVariant>>, IVOD> T_MovieWithVODVariantToVodCatalogIVODConverter { get; }

        protected IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant> T_MovieToVODVariantConverter { get; }

        protected IConverter<T_RentalItem, Price> RentalItemToPriceConverter { get; }

        /// <summary>
        /// Row limit for each T_Movie.Get issued by GetVODVariants, one request per chunk of ids.
        /// </summary>
        protected virtual uint VODRetrievalLimit { get; } = 100U;

        /// <summary>
        /// Size of each id chunk in GetVODVariants. For example, 100 ids are queried as 48 + 48 +
        /// 4, which is three backend requests.
        /// </summary>
        protected virtual int MaxNumberOfGroupedVariantsInRequest => 48;

        /// <summary>
        /// The cancellation token is accepted but not passed on to the backend lookup.
        /// </summary>
        protected virtual async Task<API.IResult<Bellelin.TV.VODCatalog.API.ICategory>> GetCategory(string categoryId
            , IEnumerable<Segment> segments
            , CancellationToken? cancellationToken
            )
        {
            var getCategoryFromBTAResult = await GetCategoryFromBTA(categoryId
                                                                    , segments
                                                                    , null
                                                                    )
                ;

            // A successful lookup whose value is not an ICategory gives a null result, not an
            // error.
            if (getCategoryFromBTAResult.IsSuccessful)
                return getCategoryFromBTAResult.Result is Bellelin.TV.VODCatalog.API.ICategory result
                       ? Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.ICategory>.FromValue(result)
                       : null
                    ;

            // Only the first backend error is passed on. Any further errors are dropped.
            return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.ICategory>.FromError(getCategoryFromBTAResult.Error)
                ;
        }

        protected virtual async Task<API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>> GetRootCategories(IEnumerable<Segment> segments
            , CancellationToken? cancellationToken
            )
        {
            // Force the usage of the getCategoryList endpoint (getCategory doesn't work as expected)
            var getCategoryFromBTAResult = await GetSubCategoriesFromBTA(T_VodCategoryTypeToVODCatalogCategoryConverter.InputDisplayStringWhenNull
                                                                       , segments
                                                                       )
                ;

            // On success the converted sub-categories of the root are returned as is, with their
            // counts already filled in.
            if (getCategoryFromBTAResult.IsSuccessful)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>.FromValue(getCategoryFromBTAResult.Result)
                    ;

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>.FromError(getCategoryFromBTAResult.Error)
                ;
        }

        /// <summary>
        /// One completed task is shared by every caller. It always yields all known segment values
        /// and never contacts the backend.
        /// </summary>
        private Task<API.IResult<IEnumerable<Segment>>> _GetSegmentsTask = Task.FromResult(new Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Segment>>(Bellelin.TV.VODCatalog.API.Segments.Values) as API.IResult<IEnumerable<Segment>>);

        protected virtual Task<API.IResult<IEnumerable<Segment>>> GetSegments(CancellationToken? cancellationToken)
        {
            return _GetSegmentsTask;
        }

        protected virtual Task<API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>> GetSubCategories(Bellelin.TV.VODCatalog.API.ICategory category
            , IEnumerable<Segment> segments
            , CancellationToken? cancellationToken
            )
        {
            // Assumes the category also implements IIdentifiable<string>. Any other ICategory
            // makes this cast throw.
            return GetSubCategoriesFromBTA(((IIdentifiable<string>)category).Id
                                           , segments
                                           )
                ;
        }

        /// <summary>
        /// Only ids of exactly the BTA VODId type are looked up. A null id, or a subclass, gets a
        /// null result rather than an error.
        /// </summary>
        protected virtual Task<API.IResult<IVOD>> GetVOD(IVODId vodId
            , CancellationToken? cancellationToken
            )
        {
            if (vodId?.GetType() == typeof(Bellelin.TV.BTAIntegration.Model.VODId))
                return GetVODFromBTA(vodId as Bellelin.TV.BTAIntegration.Model.VODId
                                     )
                    ;

            return Task.FromResult(null as API.IResult<IVOD>);
        }

        /// <summary>
        /// A null result from the backend lookup becomes an error naming the category id, so
        /// callers always get a result object.
        /// </summary>
        protected virtual async Task<API.IResult<IEnumerable<IVOD>>> GetVODs(ICategory category
            , IEnumerable<Segment> segments
            , VODCatalogAPI.IVODSortingOption vodSortingOption
            , uint offset
            , uint limit
            , CancellationToken? cancellationToken
            )
        {
            var getVODsFromBTAResult = await GetVODsFromBTA(category
                                                            , segments
                                                            , vodSortingOption
                                                            , offset
                                                            , limit
                                                            );

            if (getVODsFromBTAResult != null)
                return getVODsFromBTAResult;

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVOD>>.FromError(new API.Error { Details = "Cannot get VODs for " + category.Id });
        }

        /// <summary>
        /// A limit of 0 means "no limit". It becomes int.MaxValue further down.
        /// </summary>
        protected virtual async Task<API.IResult<IEnumerable<VODCatalogAPI.IVODVariantGroup>>> GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, VODCatalogAPI.IVODSortingOption vodSortingOption = null, uint offset = 0u, uint limit = 0u, CancellationToken? cancellationToken = default)
        {
            var getVODVariantGroupsresult = await GetVODVariantGroupsForCategoryFromBTA(category
                                                                                        , segments
                                                                                        , vodSortingOption
                                                                                        , offset
                                                                                        , limit
                                                                                        , cancellationToken
                                                                                        )
                ;

            // Any result without a value, including a backend error, is replaced by a generic
            // error naming the category id.
            if (getVODVariantGroupsresult.Result != null)
                return getVODVariantGroupsresult;

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromError(new API.Error { Details = "Cannot get VODs for " + category.Id })
                ;
        }

        /// <summary>
        /// Returns null for a null input. Otherwise it queries the ids in chunks of
        /// MaxNumberOfGroupedVariantsInRequest and returns one variant group per main movie found.
        /// </summary>
        protected virtual async Task<API.IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<VODCatalogAPI.IVODVariantId> vodVariantIds,
            CancellationToken? cancellationToken = default)
        {
            List<VODCatalogAPI.IVODVariantId> _vodVariantIdsToQuery;

            switch (vodVariantIds)
            {
                case null:
                    return null;

                case IEnumerable<VODCatalogAPI.IVODVariantId> vodVariantIdEnumerable:
                    // The ids are copied into a list that this method owns. Processed chunks are
                    // removed from the front of that list, and the caller's sequence is never
                    // changed.
                    _vodVariantIdsToQuery = vodVariantIdEnumerable?.ToList();
                    break;

                default:
                    _vodVariantIdsToQuery = new List<VODCatalogAPI.IVODVariantId>(vodVariantIds
                                                                                  );
                    break;
            }

            var result = new List<IVODVariant>();

            // Tracks every external id already emitted or already listed as a variant, across all
            // chunks. This keeps a movie that is a variant of an earlier one from also showing up
            // as its own group.
            HashSet<string> alreadyAddedVODVariant = new HashSet<string>();;

            while (_vodVariantIdsToQuery.Any())
            {
                // Takes the next chunk without removing it yet. Removal happens only after the
                // whole chunk has been processed, at the end of the loop.
                var valuesToQuery = _vodVariantIdsToQuery.Take(MaxNumberOfGroupedVariantsInRequest).ToList()
                    ;

                // Guard against an empty chunk, which would otherwise loop forever because
                // RemoveRange would remove nothing.
                if (valuesToQuery.Count == 0)
                    break;

                // Duplicate ids inside a chunk are sent only once. The chunk still counts at its
                // full size when it is removed later.
                var listOfValuesToQueryEnumerable = valuesToQuery.Select(variantId => variantId.Id)
                                                                 .Distinct()
                    ;

                // Only screenshot and poster file properties are requested. The downloadability
                // check on each main variant uses this global data.
                var definedFileTypeProperties = new HashSet<T_FileTypeProperties>(new[] { T_FileTypeProperties.Screenshots, T_FileTypeProperties.Posters })
                    ;

                // Global data is fetched again for every chunk, not once per call.
                var globalData = await BTAGlobalDataService.GetGlobalDataAsync(T_Genre.All.ExternalIdentity.ExternalID
                                                                              , null
                                                                              , false
                                                                              , false
                                                                              , null
                                                                              , definedFileTypeProperties
                                                                              )
                    ;

                // Filters by external id only. The category, segment and device filters are not
                // set here, so whatever RequestParameters holds from earlier calls still applies.
                var vodResponses = T_Movie.Get(RequestParameters
                                             , _SortingOptionConverter.Convert(VODCatalogAPI.VODSortingOption.Undefined)
                                             , null
                                             , VODRetrievalLimit
                                             , externalIdFilter: listOfValuesToQueryEnumerable
                                             )
                    ;

                // A backend error becomes an error result. Any other non-array response returns
                // null. In both cases the groups collected from earlier chunks are discarded.
                if (!(vodResponses?.Result is Bellelin.BTA.Model.T_TxId_Value_Result_Array txIdValueResult))
                {
                    if (vodResponses?.Result is Bellelin.BTA.Model.T_TxId_Error_Result)
                        return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVODVariant>>.FromError(BTAErrorConverter.Convert(vodResponses.Error))
                            ;

                    return null;
                }

                // The Where is lazy, so it runs during the foreach below. Ids added to
                // alreadyAddedVODVariant while handling one row therefore also exclude later rows
                // in the same chunk.
                var vods = txIdValueResult.Rows.Cast<T_Movie>()
                                          .Where(row => row.ExternalIdentity?.ExternalID != null
                                                        && row.Clicked == false
                                                        && !alreadyAddedVODVariant.Contains(row.ExternalIdentity.ExternalID)
                    )
                    .Distinct()
                    ;

                var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

                foreach (var vod in vods)
                {
                    // Only display items of the T_Movie_Ref element type are read for variant ids.
                    var T_Movie_Ref_rows = vod.DisplayList?.ToList().Where(displayItem => displayItem?.ElementType == T_DisplayItem_ElementType.T_Movie_Ref).Cast<T_DisplayItem>()
                        ;
                    var variantMovieIds = new HashSet<string>();

                    if (T_Movie_Ref_rows != null)
                    {
                        foreach (var T_Movie_Ref_element in T_Movie_Ref_rows)
                        {
                            // The external id of each referenced movie becomes a variant id of
                            // this group.
                            var T_Movie_Ref_ExternalId = (T_Movie_Ref_element[T_Movie_ref.T_Movie_ExternalId] as T_Movie_ref).ExtRef
                                ;

                            variantMovieIds.Add(T_Movie_Ref_ExternalId);
                            // Recording the variant id here is what makes later rows with that id
                            // be skipped.
                            alreadyAddedVODVariant.Add(T_Movie_Ref_ExternalId);
                        }
                    }

                    // A movie without a price menu, or without pricing rows, gets an empty price
                    // list, not null.
                    var priceList = (vod[T_Movie.PriceMenu] as T_Menu)?.T_Pricing_Row?.ToList()
                                        ?.Select(row => RentalItemToPriceConverter.Convert((row[T_Pricing.Item] as T_RentalItem
                                                                                            )
                                                                                           )
                                                 )
                                    ??
                                    Enumerable.Empty<Price>()
                        ;

                    // Unlike the category path, this passes the raw external ids as variants and
                    // does not put the main id first.
                    var variantGroup = ComposeVODVariantGroup(vod
                                                              , variantMovieIds
                                                              , priceList
                                                              , globalData
                                                              , systemInformation
                                                              );

                    if (variantGroup != null)
                        result.Add(variantGroup)
                            ;
                }

                // Removes exactly the processed chunk, which guarantees the loop makes progress
                // and ends.
                _vodVariantIdsToQuery.RemoveRange(0, valuesToQuery.Count)
                    ;
            }

            // Distinct uses the variant group's own equality, which this file does not define.
            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVODVariant>>.FromValue(result.Distinct())
                ;
        }

        /// <summary>
        /// Wraps a single id and returns the first group. Items that are not IVODVariantGroup come
        /// out as null.
        /// </summary>
        protected virtual async Task<API.IResult<VODCatalogAPI.IVODVariantGroup>> GetVODVariantGroup(VODCatalogAPI.IVODVariantId id,
            CancellationToken? cancellationToken = default)
        {
            // The cancellation token is not passed on.
            var vodVariantGroups = await GetVODVariants(new[] { id });

            // A successful call with no matching movie gives a successful result with a null
            // value.
            if (vodVariantGroups.IsSuccessful)
                return Bellelin.TV.BTAIntegration.Model.Result<VODCatalogAPI.IVODVariantGroup>.FromValue(vodVariantGroups.Result?.Select(vg => vg as VODCatalogAPI.IVODVariantGroup)
                                                                                                                               .FirstOrDefault())
                    ;

            // Only the first error is kept.
            if (vodVariantGroups.Error != null)
                return Bellelin.TV.BTAIntegration.Model.Result<VODCatalogAPI.IVODVariantGroup>.FromError(vodVariantGroups.Error
                                                                                             );

            // Reached when the result is neither successful nor carries any error.
            throw new Exception("There has been an unexpected error while retrieving the VOD variant: " + id.Id);
        }

        protected virtual Task<API.IResult<IEnumerable<VODCatalogAPI.IVODSortingOption>>> GetCategorySortingOptions(Bellelin.TV.VODCatalog.API.ICategory category
            , CancellationToken? cancellationToken
            )
        {
            // Only the BTA Category model has sorting options. Any other category gets a null
            // result.
            if (category is Bellelin.TV.BTAIntegration.Model.Category result)
                return Task.FromResult(new Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODSortingOption>>(result.VODSortingOptions) as API.IResult<IEnumerable<VODCatalogAPI.IVODSortingOption>>);

            return Task.FromResult(null as API.IResult<IEnumerable<VODCatalogAPI.IVODSortingOption>>);
        }

        /// <summary>
        /// Calls the private two-argument overload, which ignores the token.
        /// </summary>
        protected virtual Task<API.IResult<uint>> GetCategoryVODsCount(ICategory category
            , IEnumerable<Segment> segments
            , CancellationToken? cancellationToken
            )
        {
            return GetCategoryVODsCount(category
                                        , segments
                                        )
                ;
        }

        /// <summary>
        /// This changes the shared RequestParameters in place. Client profile, adult flag, device
        /// type, genre and category stay set for every later request on this instance.
        /// </summary>
        protected virtual async Task<API.IResult<IEnumerable<VODCatalogAPI.IVODVariantGroup>>> GetVODVariantGroupsForCategoryFromBTA(ICategory category, IEnumerable<Segment> segments, VODCatalogAPI.IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
        {
            // A null from the languages provider is treated as a contract violation and throws.
            // The value itself is not used further here.
            var languages = await (LanguagesProvider ?? throw new NullReferenceException(nameof(LanguagesProvider)))?.GetValue()
                ?? throw new InvalidOperationException("Null cannot be returned from LanguagesProvider")
                ;

            var segmentValue = GetSegmentValue(segments)
                ;

            // Global data here is scoped to the category, unlike the variant lookup, which passes
            // no category.
            var globalData = await BTAGlobalDataService.GetGlobalDataAsync(T_Genre.All.ExternalIdentity.ExternalID
                                                                           , category.Id
                                                                           , false
                                                                           , false
                                                                           );

            // ClientProfile is set only when there is no policy provider, or when the backend
            // accepts this value for T_Movie.ClientProfile. Otherwise the previous value stays.
            if (StreamingResourcePolicyProvider == null
                || T_Movie.CanBeInvokedWithValueFor(T_Movie.ClientProfile,
                    segmentValue
                    ))
                RequestParameters.ClientProfile = segmentValue;

            // The adult flag is Yes only when the segment value equals Is_Adult_Yes or
            // Is_Adult_OnlyAdults. Every other value, including null, maps to No. The same value
            // is checked first and then assigned.
            if (StreamingResourcePolicyProvider == null
                || T_Movie.CanBeInvokedWithValueFor(T_Movie.Is_Adult
                    , ((T_FileWithQualification.Is_Adult_Yes == segmentValue
                        || T_FileWithQualification.Is_Adult_OnlyAdults == segmentValue
                        ) ? T_FileWithQualification.Is_Adult_Yes
                          : T_FileWithQualification.Is_Adult_No)
                    )
                )
            {
                RequestParameters.Is_Adult = (T_FileWithQualification.Is_Adult_Yes == segmentValue
                                              || T_FileWithQualification.Is_Adult_OnlyAdults == segmentValue
                                              ) ? T_FileWithQualification.Is_Adult_Yes
                                                : T_FileWithQualification.Is_Adult_No
                    ;
            }

            var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

            // DevType becomes null when the converter returns no id for the current device and OS
            // pair.
            RequestParameters.DevType = _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter.Convert(Tuple.Create(systemInformation.DeviceType, systemInformation.Platform))?.Value;

            // Genre is always "all", so only the category narrows the search.
            RequestParameters.T_Genre_External_ID = T_Genre.All.ExternalIdentity.ExternalID;

            RequestParameters.VE_Category_External_ID = category.Id;

            // Clamps the uint arguments into int. For example, an offset of 3000000000 becomes
            // 2147483647, and a limit of 0 becomes int.MaxValue.
            var vodSearchResponse = T_Movie.Get(RequestParameters
                                                , _SortingOptionConverter.Convert(vodSortingOption?.Option ?? VODCatalogAPI.VODSortingOption.Undefined)
                                                , (int)Math.Min(offset
                                                                , int.MaxValue
                                                                )
                                                , (int)Math.Min(limit == 0u ? (uint)int.MaxValue : limit
                                                                , int.MaxValue
                                                                )
                                                )
                ;

            // A backend error becomes an error result. A successful response is assumed to be a
            // row array, and the cast throws otherwise.
            if (vodSearchResponse.Result is Bellelin.BTA.Model.T_TxId_Error_Result)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromError(BTAErrorConverter.Convert(vodSearchResponse.Error))
                    ;

            // Rows flagged Clicked are left out.
            var vods = ((Bellelin.BTA.Model.T_TxId_Value_Result_Array)vodSearchResponse.Result)?.Rows.Cast<T_Movie>()
                    .Where(row => row.Clicked == false)
                ??
                Array.Empty<T_Movie>();


            var priceMenu = new[] { T_Movie.PriceMenu }
                ;

            // Child price menus are resolved up to three times. The list is null when the response
            // has no price menus.
            var priceList = (vodSearchResponse?.ResolveChildRows(priceMenu)?.Rows != null
                             && vodSearchResponse.ResolveChildRows(priceMenu)
                                                      .Rows.Cast<T_Menu>()
                                                      .Any()
                ) ? vodSearchResponse.ResolveChildRows(priceMenu)
                                         .Rows.Cast<T_Menu>()
                                         .ToList()
                    : null;

            // Pairs the n-th price menu with the n-th movie enumerated after the Clicked filter,
            // so the two sequences are assumed to line up by position.
            var priceIndex = 0;

            var variantGroups = new List<API.IResult<VODCatalogAPI.IVODVariantGroup>>();

            foreach (var vod in vods)
            {
                // V3_BS-3811: This is because of returned T_Movie.DisplayList can have multiple T_Movie_Ref
                //             and first one is the main one
                var mainVariantId = vod.DisplayList.OfType<T_Movie_ref>().SingleOrDefault()?.Ref;

                // Gives null when there is no main id. The group is then built with a null variant
                // list.
                var variants = ExtractVODVariantIdsForMovie(mainVariantId, vod.DisplayList);

                // Without price menus each group gets an empty price list.
                variantGroups.Add(Bellelin.TV.BTAIntegration.Model.Result<VODCatalogAPI.IVODVariantGroup>.FromValue(ComposeVODVariantGroup(vod
                                                                                                                                           , variants
                                                                                                                                           , priceList?[priceIndex].Rows.Cast<T_Pricing>().Select(TPrice => RentalItemToPriceConverter.Convert(TPrice.Item)).ToList()
                                                                                                                                             ?? Enumerable.Empty<Price>().ToList()
                                                                                                                                           , globalData
                                                                                                                                           , systemInformation
                                                                                                                                           )
                    )
                );

                ++priceIndex;
            }

            // Drops results whose group is null. The error slot of each result is never used here.
            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromValue(variantGroups.Where(variant => variant?.Result != null).Select(va => va.Result));
        }

        /// <summary>
        /// Builds one group from a movie. The main variant is converted with its prices and marked
        /// downloadable or not for the current device before being wrapped with its variant ids.
        /// </summary>
        protected virtual VODCatalogAPI.IVODVariantGroup ComposeVODVariantGroup(T_Movie vod
            , IEnumerable<string> variants
            , IEnumerable<Price> priceList
            , GetGlobalDataResult globalData
            , ISystemInformation systemInformation
            )
        {
            var mainVariant = T_MovieToVODVariantConverter.Convert(Tuple.Create(vod, priceList));

            // This runs before the group is built, so the downloadable flag is already set on the
            // main variant inside the group.
            VodSemantics.VerifyAndSetIfVodIsDownloadable(mainVariant, systemInformation, globalData,_DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter);

            // A null variant list stays null in the group. Otherwise each id is wrapped as a
            // VODVariantId, in the given order.
            return new Bellelin.TV.BTAIntegration.Model.VODVariantGroup(mainVariant, variants?.Select(variantId => new Bellelin.TV.BTAIntegration.Model.VODVariantId(variantId)).ToList());
        }

        /// <summary>
        /// Returns the main id first, followed by the external refs of the first display item whose
        /// first non-null Ref equals the main id. For example, with main "A" and a matching item
        /// referring to "B" and "C", it returns ["A", "B", "C"].
        /// </summary>
        protected virtual IEnumerable<string> ExtractVODVariantIdsForMovie(string mainVODVariantId, T_DisplayList displayList)
        {
            // Null or empty main ids give null, which the series path uses to skip the movie.
            if (String.IsNullOrEmpty(mainVODVariantId))
                return null;

            var idList = new List<string> { mainVODVariantId };

            // Without a display list only the main id is returned.
            if (displayList == null)
                return idList;

            foreach (var displayItem in displayList)
            {
                var movieRef = displayItem.FirstOrDefault(item => item is T_Movie_ref refs && refs.Ref != null)
                                   as T_Movie_ref
                    ;

                // A display item whose first non-null Ref is a different movie is skipped, even if
                // a later ref in it matches.
                if (movieRef == null || movieRef.Ref != mainVODVariantId)
                    continue;

                idList.AddRange(displayItem.Where(item => item is T_Movie_ref itemRef && itemRef.ExtRef != null)
                                           .Select(extRef => (extRef as T_Movie_ref).ExtRef).ToList()
                    );

                // Only the first matching display item contributes. Later matches are ignored.
                break;
            }

            return idList;
        }

        protected virtual Task<Bellelin.TV.VODCatalog.API.IVODVariant> GetVodVariant(VodIdentifier vodIdentifier
            , CancellationToken? cancellationToken
            )
        {
            // Only BEP identifiers are accepted. Anything else throws an ArgumentException naming
            // both types.
            if (!Types.IsOfNullable(vodIdentifier, out BEPVodIdentifier bepVodIdentifier)
                )
                throw new ArgumentException("Argument is of wrong type (" + vodIdentifier.GetType().Name + " iso " + typeof(BEPVodIdentifier).Name + ")",
                    nameof(vodIdentifier)
                    );

            return Task.FromResult(Convert(bepVodIdentifier))
                ;
        }

        private Bellelin.TV.VODCatalog.API.IVODVariant Convert(BEPVodIdentifier vodIdentifier)
        {
            Bellelin.TV.VODCatalog.API.IVODVariant vodVariant = null;

            switch (vodIdentifier)
            {
                // Only identifiers that contain a (movie, pricing) pair can be converted. Every
                // other BEP identifier gives null.
                case Bellelin.Core.Container.IContainer<Tuple<T_Movie, T_Pricing>> containerWith_T_Movie_And_T_Pricing:
                    var t_Movie = containerWith_T_Movie_And_T_Pricing.ContainedItem.Item1;
                    var t_Pricing = containerWith_T_Movie_And_T_Pricing.ContainedItem.Item2;
                    // The pricing row is used directly as the price sequence of the variant.
                    vodVariant = T_MovieToVODVariantConverter.Convert(Tuple.Create(t_Movie, ((IEnumerable<Price>)t_Pricing).AsEnumerable()));
                    break;
            }

            return vodVariant;
        }

        /// <summary>
        /// Identifiers that are not BEP, or that convert to null, are skipped without error, so the
        /// output can be shorter than the input.
        /// </summary>
        protected virtual Task<IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>> GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers
            , CancellationToken? cancellationToken
            )
        {
            var vodVariants = new List<Bellelin.TV.VODCatalog.API.IVODVariant>();
            foreach (var vodIdentifier in vodIdentifiers)
            {
                if (!(vodIdentifier is BEPVodIdentifier bepVodIdentifier)
                    )
                    continue;

                var vodVariant = Convert(bepVodIdentifier)
                    ;

                if (vodVariant != null)
                    vodVariants.Add(vodVariant);
            }

            return Task.FromResult(vodVariants as IEnumerable<Bellelin.TV.VODCatalog.API.IVODVariant>);
        }

        protected virtual async Task<API.IResult<IEnumerable<VODCatalogAPI.IVODVariantGroup>>> GetGroupedSeriesVodsVariantsFromVod(Bellelin.TV.VODCatalog.API.IVODVariant vodVariant
            , CancellationToken? cancellationToken
            )
        {
            // Anything other than a series gives a null result, not an empty list.
            if (vodVariant.Type != VODType.Serie)
                return null;

            // Queries the episodes or children of the series by its id as parent.
            var response = T_Movie.Get(RequestParameters
                                       , parentExternalId: vodVariant.Id
                                       )
                ;

            if (response?.Result is Bellelin.BTA.Model.T_TxId_Error_Result)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromError(BTAErrorConverter.Convert(response.Error))
                    ;

            var variantMovies = (response.Result as Bellelin.BTA.Model.T_TxId_Value_Result_Array
                                    )
                ?
                 .Rows.Cast<T_Movie>()
                 .Where(row => row.Clicked == false)
                 .ToList()
                ??
                new List<T_Movie>()
                ;

            // A null result also covers a series whose children are all flagged Clicked.
            if (variantMovies.Any() != true)
                return null;

            var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

            var definedFileTypeProperties = new HashSet<T_FileTypeProperties>(new[] { T_FileTypeProperties.Screenshots, T_FileTypeProperties.Posters })
                ;

            var globalData = await BTAGlobalDataService.GetGlobalDataAsync(T_Genre.All.ExternalIdentity.ExternalID
                                                                           , null
                                                                           , false
                                                                           , false
                                                                           , null
                                                                           , definedFileTypeProperties
                                                                           )
                ;

            var groupedVodsvariants = new List<VODCatalogAPI.IVODVariantGroup>();

            foreach (var variantMovie in variantMovies)
            {
                // The row's first item must be a movie ref with a Ref value. Otherwise the row is
                // skipped.
                var mainVariantId = variantMovie.FirstOrDefault() is
                                        BTA.Model.T_Movie_ref serieVariantfirstItem && serieVariantfirstItem.Ref != null
                    ? serieVariantfirstItem.Ref
                    : string.Empty;

                if (mainVariantId == string.Empty)
                    continue;

                var variantIds = ExtractVODVariantIdsForMovie(mainVariantId,
                    variantMovie.DisplayList
                    );

                if (variantIds is null)
                    continue;

                // A missing price menu gives an empty price list.
                var priceListInternal = (variantMovie?[T_Movie.PriceMenu] as T_Menu)
                                                                               ?.Rows.Cast<T_Pricing>().Select(TPrice => RentalItemToPriceConverter.Convert(TPrice.Item)).ToList()
                                        ??
                                        Enumerable.Empty<Price>()
                                                  .ToList();


                var getVODVariantGroupTypeResult = ComposeVODVariantGroup(variantMovie
                                                                          , variantIds
                                                                          , priceListInternal
                                                                          , globalData
                                                                          , systemInformation
                                                                          )
                    ;

                if (getVODVariantGroupTypeResult != null)
                    groupedVodsvariants.Add(getVODVariantGroupTypeResult)
                        ;
            }

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromValue(groupedVodsvariants)
                ;
        }

        /// <summary>
        /// The languages argument is passed through to the category type lookup.
        /// </summary>
        private async Task<API.IResult<Bellelin.TV.VODCatalog.API.ICategory>> GetCategoryFromBTA(string categoryId
            , IEnumerable<Segment> segments
            , IEnumerable<Language> languages
            )
        {
            var segmentValue = GetSegmentValue(segments)
                ;

            Bellelin.TV.VODCatalog.API.ICategory result = null;

            var tVodCategoryTypeResult = GetTVodCategiryType(categoryId
                , segments
                , languages
                , segmentValue
                )
                ;

            // A failure that carries no errors is not reported. It falls through to the value
            // checks.
            if (!tVodCategoryTypeResult.IsSuccessful
                && tVodCategoryTypeResult.Error != null
                )
                return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.ICategory>.FromError(tVodCategoryTypeResult.Error);
            else if (tVodCategoryTypeResult.Result != null)
                result = T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(tVodCategoryTypeResult.Result);
            else
                result = T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(Tuple.Create(new T_VodCategoryType() { CategoryName = categoryId } as T_VodCategoryType
                                                                                              , String.Empty
                                                                                              )
                );


            return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.ICategory>.FromValue(result);
        }

        private async Task<API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>> GetSubCategoriesFromBTA(string categoryId
            , IEnumerable<Segment> segments
            )
        {
            // Fetches the child categories of categoryId. Any backend error is returned at once.
            var searchResponse = T_Category.Get(RequestParameters
                                                , categoryId
                                                );

            if (searchResponse.Error != null)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>.FromError(BTAErrorConverter.Convert(searchResponse.Error));

            // A response that is not a single T_CategoryList value is treated as having no
            // sub-categories.
            var tVodCategoryTypeList =
                ((searchResponse.Result as Bellelin.BTA.Model.T_TxId_Value_Result_Value)?.Value as T_CategoryList
                )
                ??
                Array.Empty<T_VodCategoryType>()
                ;

            var resultList = tVodCategoryTypeList.Select(category => T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(Tuple.Create(category, String.Empty)
                                                                                                                            )
                                                         )
                                                 .ToList()
                ;

            foreach (var result in resultList)
            {
                // Missing counts are filled by blocking on a count request for each category, so a
                // list of n categories without counts costs up to n extra backend searches.
                if (result.TotalCount == null)
                    result.TotalCount = GetCategoryVODsCount(result
                                                             , segments
                                                             )
                                            .Result.Result;
            }

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>.FromValue(resultList);
        }

        /// <summary>
        /// Maps segments to a ClientProfile value. Both Dutch and French, or neither, means no
        /// language filter. Only one of them gives its ISO code, and a null or empty input gives
        /// null.
        /// </summary>
        private string GetSegmentValue(IEnumerable<Segment> segments)
        {
            string segmentValue = null;

            var segmentList = segments?.ToList();

            if (!(segmentList?.Any() ?? false)
                )
                return segmentValue;

            if (segmentList.Contains(Bellelin.TV.VODCatalog.API.Segment.Dutch)
                && segmentList.Contains(Bellelin.TV.VODCatalog.API.Segment.French)
                )
                segmentValue = BTARequestParameters.NoVODCatalogueLanguageFilter;
            else if (segmentList.Contains(Bellelin.TV.VODCatalog.API.Segment.Dutch))
                segmentValue = ISOLanguageDutch;
            else if (segmentList.Contains(Bellelin.TV.VODCatalog.API.Segment.French))
                segmentValue = ISOLanguageFrench;
            else
                segmentValue = BTARequestParameters.NoVODCatalogueLanguageFilter;

            return segmentValue;
        }

        private async Task<API.IResult<Bellelin.TV.VODCatalog.API.IVOD>> GetVODFromBTA(Bellelin.TV.BTAIntegration.Model.VODId vodId)
        {
            // Gets the movie by its id. A backend error is returned as an error result.
            var response = T_Movie.Get(RequestParameters
                                       , vodId.MainVodId
                                       )
                ;

            if (response?.Result is Bellelin.BTA.Model.T_TxId_Error_Result)
                return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.IVOD>.FromError(BTAErrorConverter.Convert(response.Error))
                    ;

            // Takes the first row not flagged Clicked. If there is none, null is passed on to the
            // converters.
            var variantMovie = ((response.Result as Bellelin.BTA.Model.T_TxId_Value_Result_Array)?.Rows.Cast<T_Movie>().Where(row => row.Clicked == false).FirstOrDefault()
                               )
                ;

            var priceList = (variantMovie?[T_Movie.PriceMenu] as T_Menu)
                                                              ?.Rows.Cast<T_Pricing>().Select(TPrice => RentalItemToPriceConverter.Convert(TPrice.Item)).ToList()
                            ??
                            Enumerable.Empty<Price>()
                                      .ToList();

            var variantGroup = T_MovieToVODVariantConverter.Convert(Tuple.Create<T_Movie, IEnumerable<Price>>(variantMovie, priceList));

            // The IVOD wraps the movie with exactly one variant, the movie itself.
            return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.IVOD>.FromValue(T_MovieWithVODVariantToVodCatalogIVODConverter.Convert(Tuple.Create<T_Movie, IEnumerable<IVODVariant>>(variantMovie, new List<IVODVariant>() { variantGroup })));
        }

        private async Task<API.IResult<uint>> GetCategoryVODsCount(ICategory category
            , IEnumerable<Segment> segments
            )
        {
            var categoryDataModel = category as Bellelin.TV.BTAIntegration.Model.Category
                ;

            // A total already stored on the BTA category model is reused without a backend call.
            if (categoryDataModel?.VODs?.TotalMatches != null)
                return Bellelin.TV.BTAIntegration.Model.Result<uint>.FromValue((uint)categoryDataModel.VODs.TotalMatches);

            var segmentValue = GetSegmentValue(segments)
                ;

            // The search starts at offset 0 and is used only for its total match count. Its
            // filters are set on the request itself, not on the shared RequestParameters.
            var request = T_Movie.GetSearchRequest(RequestParameters
                                          , _SortingOptionConverter.Convert(VODCatalogAPI.VODSortingOption.Undefined)
                                          , offset: 0
                                          )
                ;

            if (StreamingResourcePolicyProvider == null
                || T_Movie.CanBeInvokedWithValueFor(T_Movie.ClientProfile
                    , segmentValue
                    )
                )
                request.ClientProfile = segmentValue;

            if (StreamingResourcePolicyProvider == null
                || T_Movie.CanBeInvokedWithValueFor(T_Movie.Is_Adult
                    , ((T_FileWithQualification.Is_Adult_Yes == segmentValue
                        || T_FileWithQualification.Is_Adult_OnlyAdults == segmentValue
                        ) ? T_FileWithQualification.Is_Adult_Yes
                          : T_FileWithQualification.Is_Adult_No)
                    )
                )
            {
                request.Is_Adult = (T_FileWithQualification.Is_Adult_Yes == segmentValue
                                    || T_FileWithQualification.Is_Adult_OnlyAdults == segmentValue
                                    ) ? T_FileWithQualification.Is_Adult_Yes
                                      : T_FileWithQualification.Is_Adult_No
                    ;
            }

            var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

            request.DevType = _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter.Convert(Tuple.Create(systemInformation.DeviceType, systemInformation.Platform))?.Value;

            request.T_Genre_External_ID = T_Genre.All.ExternalIdentity.ExternalID;

            request.VE_Category_External_ID = category.Id;

            var vodSearchResponse = T_Movie.Search(request)
                                           .ModelResponse
                ;

            if (vodSearchResponse.Result is Bellelin.BTA.Model.T_TxId_Error_Result)
                return Bellelin.TV.BTAIntegration.Model.Result<uint>.FromError(BTAErrorConverter.Convert(vodSearchResponse.Error))
                    ;

            // A response with no row array becomes an error result, even when no backend error is
            // set.
            if ((vodSearchResponse.Result as Bellelin.BTA.Model.T_TxId_Value_Result_Array)?.Rows == null)
                return Bellelin.TV.BTAIntegration.Model.Result<uint>.FromError(BTAErrorConverter.Convert(vodSearchResponse.Error))
                    ;

            // A missing total counts as 0.
            var vodCount = (uint)(vodSearchResponse.totalMatches ?? 0);

            return Bellelin.TV.BTAIntegration.Model.Result<uint>.FromValue(vodCount);
        }

        /// <summary>
        /// Unlike the variant-group path, a limit of 0 is passed through as 0 rather than treated
        /// as "no limit".
        /// </summary>
        private async Task<API.IResult<IEnumerable<IVOD>>> GetVODsFromBTA(ICategory category, IEnumerable<Segment> segments, VODCatalogAPI.IVODSortingOption vodSortingOption, uint offset,
            uint limit)
        {
            // Throws when the languages provider returns null.
            var languages = await LanguagesProvider.GetValue()
                ??
                throw new InvalidOperationException("Null cannot be returned from LanguagesProvider")
                ;

            var segmentValue = GetSegmentValue(segments)
                ;

            // Same shared RequestParameters changes as in GetVODVariantGroupsForCategoryFromBTA.
            // They persist for later calls.
            if (StreamingResourcePolicyProvider == null
                || T_Movie.CanBeInvokedWithValueFor(T_Movie.ClientProfile
                    , segmentValue
                    )
                )
                RequestParameters.ClientProfile = segmentValue;

            if (StreamingResourcePolicyProvider == null
                || T_Movie.CanBeInvokedWithValueFor(T_Movie.Is_Adult
                    , ((T_FileWithQualification.Is_Adult_Yes == segmentValue
                        || T_FileWithQualification.Is_Adult_OnlyAdults == segmentValue
                        ) ? T_FileWithQualification.Is_Adult_Yes
                          : T_FileWithQualification.Is_Adult_No)
                    )
                )
            {
                RequestParameters.Is_Adult = (T_FileWithQualification.Is_Adult_Yes == segmentValue
                                              || T_FileWithQualification.Is_Adult_OnlyAdults == segmentValue
                                              ) ? T_FileWithQualification.Is_Adult_Yes
                                                : T_FileWithQualification.Is_Adult_No
                    ;
            }

            var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

            RequestParameters.DevType = _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter.Convert(Tuple.Create(systemInformation.DeviceType, systemInformation.Platform))?.Value;

            RequestParameters.T_Genre_External_ID = T_Genre.All.ExternalIdentity.ExternalID;

            RequestParameters.VE_Category_External_ID = category.Id;

            // The sorting option is converted as given, without the fallback to NoneOption used in
            // the variant-group path.
            var vodSearchResponse = T_Movie.Get(RequestParameters
                                                , _SortingOptionConverter.Convert(vodSortingOption?.Option)
                                                , (int)Math.Min(offset
                                                                , Int32.MaxValue
                                                                )
                                                , (int)Math.Min(limit
                                                                , Int32.MaxValue
                                                                )
                                                );

            if (vodSearchResponse.Result is Bellelin.BTA.Model.T_TxId_Error_Result)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVOD>>.FromError(BTAErrorConverter.Convert(vodSearchResponse.Error))
                    ;

            // A successful response is assumed to be a row array. Clicked rows are dropped.
            var vods = ((Bellelin.BTA.Model.T_TxId_Value_Result_Array)vodSearchResponse.Result)?.Rows.Cast<T_Movie>().Where(row => row.Clicked == false)
                       ??
                       Array.Empty<T_Movie>()
                ;

            var priceMenu = new[] { T_Movie.PriceMenu };

            var priceList = (vodSearchResponse?.ResolveChildRows(priceMenu)?.Rows != null
                             && vodSearchResponse.ResolveChildRows(priceMenu)
                                                 .Rows.Cast<T_Menu>()
                                                 .Any()
                ) ? vodSearchResponse.ResolveChildRows(priceMenu)
                                     .Rows.Cast<T_Menu>()
                                     .ToList()
                    : null;

            var priceIndex = 0;

            var definedFileTypeProperties = new HashSet<T_FileTypeProperties>(new[] { T_FileTypeProperties.Screenshots, T_FileTypeProperties.Posters });

            var globalData = await BTAGlobalDataService.GetGlobalDataAsync(T_Genre.All.ExternalIdentity.ExternalID
                                                                           , category.Id
                                                                           , false
                                                                           , false
                                                                           , null
                                                                           , definedFileTypeProperties
                                                                           );

            var vodVariants = new List<API.IResult<IVOD>>();

            foreach (var vod in vods)
            {
                // Takes the price menu at the same position as the movie. The n-th menu is assumed
                // to belong to the n-th movie.
                var priceListInternal = priceList?.ElementAt(priceIndex).Rows.Cast<T_Pricing>().Select(TPrice => RentalItemToPriceConverter.Convert(TPrice.Item)).ToList()
                                        ??
                                        Enumerable.Empty<Price>()
                                                  .ToList();
                ;

                // V3_BS-3811: This is because of returned T_Movie.DisplayList can have multiple T_Movie_Ref
                //             and first one is the main one
                var mainVariantId = vod.DisplayList.OfType<T_Movie_ref>().SingleOrDefault()?.Ref;

                // Null when the movie has no main ref. The group is then built with a null variant
                // list.
                var variants = ExtractVODVariantIdsForMovie(mainVariantId, vod.DisplayList)
                    ;

                var variantGroup = ComposeVODVariantGroup(vod
                                                          , variants
                                                          , priceListInternal ?? Enumerable.Empty<Price>()
                                                                                           .ToList()
                                                          , globalData
                                                          , systemInformation
                    );

                // Each IVOD carries a single group built from the movie and its variants.
                vodVariants.Add(Bellelin.TV.BTAIntegration.Model.Result<IVOD>.FromValue(T_MovieWithVODVariantToVodCatalogIVODConverter.Convert(Tuple.Create<T_Movie, IEnumerable<IVODVariant>>(vod, new List<IVODVariant>() { variantGroup }))
                                    )
                    );
            }

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVOD>>.FromValue(vodVariants.Where(variant => variant?.Result != null).Select(va => va.Result))
                ;
        }
    }
}
