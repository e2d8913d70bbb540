/*
 * Serves a video-on-demand catalogue browse API by turning category, title and variant queries
 * into category, details and global-data requests on one backend service, and converting the
 * replies through injected converters. Segments become one request language value via
 * GetSegmentValue. Details replies carry movies, prices and a display list whose items name a main
 * movie (Ref) and its variant ids (ExtRef). The group-building paths (category page, list of
 * variant ids, series) match each main movie with its prices and variant ids and hand them to
 * ComposeVODVariantGroup, which also runs the downloadability check against global data and system
 * information. Backend errors become error results through the error converter, while several
 * paths return a null result when nothing matches.
 */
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
        /// Turns a catalogue sorting option into the backend's sort value of a category details
        /// request.
        /// </summary>
        private readonly IConverter<VODCatalogAPI.VODSortingOption, Fc_Sort> _SortingOptionConverter;

        /// <summary>
        /// Read once per group-building or VOD call, or once per chunk in GetVODVariants, and
        /// handed to ComposeVODVariantGroup for the downloadability check.
        /// </summary>
        private readonly IValueProvider<ISystemInformation> _ReadOnlySystemInformationProvider;

        /// <summary>
        /// Keyed by a device type and OS type pair; passed unchanged to
        /// VodSemantics.VerifyAndSetIfVodIsDownloadable for each main variant.
        /// </summary>
        private readonly IConverter<System.Tuple<Bellelin.DeviceManagement.DeviceType, Bellelin.DeviceManagement.OSType>, Bellelin.BTA.Model.DeviceTypeExternalId> _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter;

        /// <summary>
        /// These language codes are sent as the request language when exactly one of the Dutch or French
        /// segments is requested.
        /// </summary>
        protected const string ISOLanguageDutch = "nl";
        protected const string ISOLanguageFrench = "fr";

        /// <summary>
        /// Each dependency is null-checked and throws ArgumentNullException, except the component
        /// selector, which goes straight to the base class.
        /// </summary>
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

        /// <summary>
        /// The one backend gateway of this class: category, details and global-data requests all go
        /// through it.
        /// </summary>
        protected IGlobalDataService BTAGlobalDataService { get; }

        protected IValueProvider<Segment, IEnumerable<string>> RootCategoriesIdProvider { get; }

        /// <summary>
        /// Read at the start of GetVODVariantGroupsForCategoryFromBTA and GetVODsFromBTA, where a
        /// null value throws InvalidOperationException before any request is sent.
        /// </summary>
        protected IValueProvider<IEnumerable<Language>> LanguagesProvider { get; }

        protected IReadOnlyStreamingResourcePolicyProvider StreamingResourcePolicyProvider { get; }

        protected IConfigurationService ConfigurationService { get; }

        /// <summary>
        /// Turns the error of a failed backend response into the API error carried by an error
        /// result. It is used on every path that reports a backend failure.
        /// </summary>
        protected IConverter<Error, API.Error> BTAErrorConverter { get; }

        /// <summary>
        /// Each call in this class passes String.Empty as the second tuple item.
        /// </summary>
        protected IConverter<Tuple<T_VodCategoryType, string>, Bellelin.TV.VODCatalog.API.ICategory> T_VodCategoryTypeToVODCatalogCategoryConverter { get; }

        /// <summary>
        /// GetVODFromBTA uses it to wrap one movie together with a single-element variant list into
        /// a catalogue VOD.
        /// </summary>
        protected IConverter<Tuple<T_Movie, IEnumerable<IVODVariant>>, IVOD> T_MovieWithVODVariantToVodCatalogIVODConverter { get; }

        /// <summary>
        /// Builds a variant from a movie and its price list. The main variant of every group in
        /// this class comes from it.
        /// </summary>
        protected IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant> T_MovieToVODVariantConverter { get; }

        protected IConverter<T_RentalItem, Price> RentalItemToPriceConverter { get; }

        /// <summary>
        /// Row limit for each details request issued by GetVODVariants, one request per chunk of ids.
        /// </summary>
        protected virtual uint VODRetrievalLimit { get; } = 100U;

        /// <summary>
        /// GetVODVariants sends ids in chunks of this size. For example, 100 ids give requests for
        /// 48, 48 and then 4 ids.
        /// </summary>
        protected virtual int MaxNumberOfGroupedVariantsInRequest => 48;

        /// <summary>
        /// The languages argument is passed on as null.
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

            // In the success case, a value that is not an ICategory, including null, gives a null
            // result rather than an empty one.
            if (getCategoryFromBTAResult.IsSuccessful)
                return getCategoryFromBTAResult.Result is Bellelin.TV.VODCatalog.API.ICategory result
                       ? Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.ICategory>.FromValue(result)
                       : null
                    ;

            // A failure forwards the error of the inner result unchanged.
            return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.ICategory>.FromError(getCategoryFromBTAResult.Error)
                ;
        }

        /// <summary>
        /// The inner result is re-wrapped into a new result of the same shape, with either its
        /// value or its error.
        /// </summary>
        protected virtual async Task<API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>> GetRootCategories(IEnumerable<Segment> segments
            , CancellationToken? cancellationToken
            )
        {
            // Force the usage of the getCategoryList endpoint (getCategory doesn't work as expected)
            // No category id: the getCategories request then lists the root level.
            var getCategoryFromBTAResult = await GetSubCategoriesFromBTA(null
                                                                       , segments
                                                                       )
                ;

            if (getCategoryFromBTAResult.IsSuccessful)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>.FromValue(getCategoryFromBTAResult.Result)
                    ;

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>.FromError(getCategoryFromBTAResult.Error)
                ;
        }

        /// <summary>
        /// Created once per instance and already completed, so every GetSegments call returns the
        /// same task holding the fixed Segments.Values list, without any request.
        /// </summary>
        private Task<API.IResult<IEnumerable<Segment>>> _GetSegmentsTask = Task.FromResult(new Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Segment>>(Bellelin.TV.VODCatalog.API.Segments.Values) as API.IResult<IEnumerable<Segment>>);

        protected virtual Task<API.IResult<IEnumerable<Segment>>> GetSegments(CancellationToken? cancellationToken)
        {
            return _GetSegmentsTask;
        }

        /// <summary>
        /// The category must implement IIdentifiable&lt;string&gt;. Otherwise the cast throws
        /// InvalidCastException before any request is made.
        /// </summary>
        protected virtual Task<API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>> GetSubCategories(Bellelin.TV.VODCatalog.API.ICategory category
            , IEnumerable<Segment> segments
            , CancellationToken? cancellationToken
            )
        {
            return GetSubCategoriesFromBTA(((IIdentifiable<string>)category).Id
                                           , segments
                                           )
                ;
        }

        /// <summary>
        /// Only an exact VODId instance is looked up. A subclass of it, another id type or null
        /// gives a completed task with a null result, not an error.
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
        /// When GetVODsFromBTA gives null, the caller gets an error naming the category id instead.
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
        /// With the default limit of 0, the request in GetVODVariantGroupsForCategoryFromBTA asks
        /// for int.MaxValue rows, which means no practical limit.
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

            // An inner result without a value is replaced by an error that names the category id,
            // so the caller never sees a value-less success.
            if (getVODVariantGroupsresult.Result != null)
                return getVODVariantGroupsresult;

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromError(new API.Error { Details = "Cannot get VODs for " + category.Id })
                ;
        }

        /// <summary>
        /// Looks up each id's details in chunks and builds one variant group per main movie found.
        /// The groups are returned as IVODVariant values, which GetVODVariantGroup casts back. A
        /// null id sequence gives null instead of a result.
        /// </summary>
        protected virtual async Task<API.IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<VODCatalogAPI.IVODVariantId> vodVariantIds,
            CancellationToken? cancellationToken = default)
        {
            List<VODCatalogAPI.IVODVariantId> _vodVariantIdsToQuery;

            switch (vodVariantIds)
            {
                case null:
                    return null;

                // Copies into a list so that processed chunks can be removed from the front
                // without touching the caller's sequence.
                case IEnumerable<VODCatalogAPI.IVODVariantId> vodVariantIdEnumerable:
                    _vodVariantIdsToQuery = vodVariantIdEnumerable?.ToList();
                    break;

                default:
                    _vodVariantIdsToQuery = new List<VODCatalogAPI.IVODVariantId>(vodVariantIds
                                                                                  );
                    break;
            }

            var result = new List<IVODVariant>();

            // Holds the ids already placed in a group as variants. Movie rows with such ids are
            // skipped, in this chunk and in later ones, so a variant does not come back as a group
            // of its own.
            HashSet<string> alreadyAddedVODVariant = new HashSet<string>();;

            // The loop ends once every chunk has been removed at the bottom of the body.
            while (_vodVariantIdsToQuery.Any())
            {
                var valuesToQuery = _vodVariantIdsToQuery.Take(MaxNumberOfGroupedVariantsInRequest).ToList()
                    ;

                // Guards against an empty chunk, so the loop cannot spin without removing
                // anything.
                if (valuesToQuery.Count == 0)
                    break;

                // Duplicate ids within a chunk are sent once. For example, [a, a, b] is queried as
                // a and b.
                var listOfValuesToQueryEnumerable = valuesToQuery.Select(variantId => variantId.Id)
                                                                 .Distinct()
                    ;

                // Global data is fetched again for every chunk, not once per call. The
                // downloadability check on each main variant uses it.
                var globalData = await BTAGlobalDataService.GetGlobalData(await CreateGetGlobalDataRequestParameters())
                    ;

                // Filters by external id only, with the display list that tells which variants
                // belong to which main movie.
                var getDetailsRequestParameters = await CreateGetDetailsRequestParameterWithMovieIds(listOfValuesToQueryEnumerable);
                // ReturnDisplayList is set because the main-to-variant links below come from the
                // display list.
                getDetailsRequestParameters.ReturnDisplayList = true;
                // Each chunk's request is capped at VODRetrievalLimit rows, 100 by default, cast
                // to int.
                getDetailsRequestParameters.HowMany = (int)VODRetrievalLimit;
                var vodResponses = (await BTAGlobalDataService.GetDetails(getDetailsRequestParameters))?.Response
                    ;

                // A backend error becomes an error result. Any other response without movies
                // returns null. In both cases the groups collected from earlier chunks are discarded.
                if (vodResponses?.BTAResponse?.G_Titles?.Movies == null)
                {
                    if (vodResponses?.IsError == true)
                        return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVODVariant>>.FromError(BTAErrorConverter.Convert(vodResponses.Error))
                            ;

                    return null;
                }

                // Looked up by each movie's external id below. A movie with no entry gets an empty
                // variant id set.
                var variantIdsByMainId = LinkMainMovieIdsWithTheirCorrespondingVariantIds(vodResponses.BTAResponse.G_Titles.DisplayList);

                // The Where is lazy, so it runs during the foreach below. Ids added to
                // alreadyAddedVODVariant while handling one movie therefore also exclude later movies
                // in the same chunk.
                var vods = vodResponses.BTAResponse.G_Titles.Movies
                                          .Where(row => row?.MovieDetailLevel100?.ExternalId != null
                                                        && !alreadyAddedVODVariant.Contains(row.MovieDetailLevel100.ExternalId)
                    )
                    .Distinct()
                    ;

                // Read once per chunk and shared by every group built from it.
                var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

                foreach (var vod in vods)
                {
                    // Unlike the category and series paths, this set holds only the variant ids
                    // from the display list, not the main movie's own id.
                    var variantMovieIds = new HashSet<string>();

                    // The variant ids the display list lists under this movie.
                    if (variantIdsByMainId.TryGetValue(vod.MovieDetailLevel100.ExternalId, out var T_Movie_Ref_ExternalIds))
                    {
                        foreach (var T_Movie_Ref_ExternalId in T_Movie_Ref_ExternalIds)
                        {
                            variantMovieIds.Add(T_Movie_Ref_ExternalId);
                            alreadyAddedVODVariant.Add(T_Movie_Ref_ExternalId);
                        }
                    }

                    // The prices of the movie are those whose movie reference names it; without
                    // any it gets an empty price list, not null.
                    var priceList = vodResponses.BTAResponse.G_Titles.Pricing
                                        ?.Where(price => price?.MovieRef?.Ref == vod.MovieDetailLevel100.ExternalId || price?.MovieRef?.ExtRef == vod.MovieDetailLevel100.ExternalId).ToList()
                                    ??
                                    Enumerable.Empty<Price>()
                        ;

                    // Every movie row that passes the filter becomes a group, including a row
                    // whose id is not a main id in the display list.
                    var variantGroup = ComposeVODVariantGroup(vod
                                                              , variantMovieIds
                                                              , priceList
                                                              , globalData
                                                              , systemInformation
                                                              );

                    // A null group, possible from an override of ComposeVODVariantGroup, is
                    // dropped.
                    if (variantGroup != null)
                        result.Add(variantGroup)
                            ;
                }

                // Removes exactly the chunk just handled. For example, with 4 ids left the chunk
                // is 4 and the list becomes empty.
                _vodVariantIdsToQuery.RemoveRange(0, valuesToQuery.Count)
                    ;
            }

            // Distinct compares the group objects with their own equality.
            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVODVariant>>.FromValue(result.Distinct())
                ;
        }

        /// <summary>
        /// Queries a single id and takes the first group, cast to IVODVariantGroup. A successful
        /// result with no groups gives a result whose value is null.
        /// </summary>
        protected virtual async Task<API.IResult<VODCatalogAPI.IVODVariantGroup>> GetVODVariantGroup(VODCatalogAPI.IVODVariantId id,
            CancellationToken? cancellationToken = default)
        {
            var vodVariantGroups = await GetVODVariants(new[] { id });

            if (vodVariantGroups.IsSuccessful)
                return Bellelin.TV.BTAIntegration.Model.Result<VODCatalogAPI.IVODVariantGroup>.FromValue(vodVariantGroups.Result?.Select(vg => vg as VODCatalogAPI.IVODVariantGroup)
                                                                                                                               .FirstOrDefault())
                    ;

            // A failure that carries an error is forwarded as an error result.
            if (vodVariantGroups.Error != null)
                return Bellelin.TV.BTAIntegration.Model.Result<VODCatalogAPI.IVODVariantGroup>.FromError(vodVariantGroups.Error
                                                                                             );

            // A failure without an error throws, with the id in the message.
            throw new Exception("There has been an unexpected error while retrieving the VOD variant: " + id.Id);
        }

        /// <summary>
        /// Only the integration Category type carries sorting options. Any other category gives a
        /// completed task with a null result.
        /// </summary>
        protected virtual Task<API.IResult<IEnumerable<VODCatalogAPI.IVODSortingOption>>> GetCategorySortingOptions(Bellelin.TV.VODCatalog.API.ICategory category
            , CancellationToken? cancellationToken
            )
        {
            if (category is Bellelin.TV.BTAIntegration.Model.Category result)
                return Task.FromResult(new Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODSortingOption>>(result.VODSortingOptions) as API.IResult<IEnumerable<VODCatalogAPI.IVODSortingOption>>);

            return Task.FromResult(null as API.IResult<IEnumerable<VODCatalogAPI.IVODSortingOption>>);
        }

        /// <summary>
        /// Calling without the token picks the private two-argument overload, so this delegates
        /// rather than recursing.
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
        /// One details request per call for the page of the category; each main movie of its
        /// display list becomes one variant group.
        /// </summary>
        protected virtual async Task<API.IResult<IEnumerable<VODCatalogAPI.IVODVariantGroup>>> GetVODVariantGroupsForCategoryFromBTA(ICategory category, IEnumerable<Segment> segments, VODCatalogAPI.IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
        {
            // Fails early: a missing provider throws NullReferenceException and a null value
            // throws InvalidOperationException.
            var languages = await (LanguagesProvider ?? throw new NullReferenceException(nameof(LanguagesProvider)))?.GetValue()
                ?? throw new InvalidOperationException("Null cannot be returned from LanguagesProvider")
                ;

            var segmentValue = GetSegmentValue(segments)
                ;

            // Unlike the other paths, the global-data request here is scoped to the category by
            // setting its id.
            var globalDataRequestParameters = await CreateGetGlobalDataRequestParameters();
            globalDataRequestParameters.CategoryId = category.Id;
            var globalData = await BTAGlobalDataService.GetGlobalData(globalDataRequestParameters);

            var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

            // The offset and limit are clamped to int.MaxValue, and a limit of 0 becomes
            // int.MaxValue. For example, offset 5 with limit 0 gives 5 and 2147483647, and a limit
            // of 3000000000 gives 2147483647.
            var vodSearchResponse = (await BTAGlobalDataService.GetDetails(await CreateGetDetailsRequestParameterWithCategory(category.Id
                                                , segmentValue
                                                , vodSortingOption
                                                , Math.Min(offset
                                                                , int.MaxValue
                                                                )
                                                , Math.Min(limit == 0u ? (uint)int.MaxValue : limit
                                                                , int.MaxValue
                                                                )
                                                , true
                                                )))?.Response
                ;

            // A backend error becomes an error result.
            if (vodSearchResponse?.IsError == true)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromError(BTAErrorConverter.Convert(vodSearchResponse.Error))
                    ;

            // The titles may be null when the reply has no body, and the lookups below then work
            // on an empty movie map.
            var titles = vodSearchResponse?.BTAResponse?.G_Titles;

            // The movies of the page by external id.
            var movieMap = titles?.Movies?.Where(movie => movie?.MovieDetailLevel100?.ExternalId != null)
                                          .GroupBy(movie => movie.MovieDetailLevel100.ExternalId)
                                          .ToDictionary(group => group.Key, group => group.First())
                           ??
                           new Dictionary<string, T_Movie>();

            // Each group is wrapped in a result, and results without a value are removed at the
            // end.
            var variantGroups = new List<API.IResult<VODCatalogAPI.IVODVariantGroup>>();

            // The main movies in display-list order, so the backend's sort order is kept.
            foreach (var mainVariantId in GetMainMovieIds(titles?.DisplayList))
            {
                // A main id with no movie row in the reply is skipped.
                if (!movieMap.TryGetValue(mainVariantId, out var vod))
                    continue;

                // The list starts with the main id, followed by the ExtRef ids of its display
                // item.
                var variants = ExtractVODVariantIdsForMovie(mainVariantId, titles.DisplayList);

                // The prices of the movie are those whose movie reference names it; without any
                // the group gets an empty price list.
                variantGroups.Add(Bellelin.TV.BTAIntegration.Model.Result<VODCatalogAPI.IVODVariantGroup>.FromValue(ComposeVODVariantGroup(vod
                                                                                                                                           , variants
                                                                                                                                           , titles.Pricing?.Where(price => price?.MovieRef?.Ref == mainVariantId || price?.MovieRef?.ExtRef == mainVariantId).ToList()
                                                                                                                                             ?? Enumerable.Empty<Price>().ToList()
                                                                                                                                           , globalData
                                                                                                                                           , systemInformation
                                                                                                                                           )
                    )
                );
            }

            // For example, three main ids of which one has no movie row give two groups, still in
            // display-list order.
            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromValue(variantGroups.Where(variant => variant?.Result != null).Select(va => va.Result));
        }

        /// <summary>
        /// Converts the movie and its prices into the main variant and passes it through the
        /// downloadability check with system information and global data. It then wraps the variant
        /// with one VODVariantId per variant id string. A null variant sequence gives a null id
        /// list.
        /// </summary>
        protected virtual VODCatalogAPI.IVODVariantGroup ComposeVODVariantGroup(T_Movie vod
            , IEnumerable<string> variants
            , IEnumerable<Price> priceList
            , GetGlobalDataResult globalData
            , ISystemInformation systemInformation
            )
        {
            var mainVariant = T_MovieToVODVariantConverter.Convert(Tuple.Create(vod, priceList));

            VodSemantics.VerifyAndSetIfVodIsDownloadable(mainVariant, systemInformation, globalData,_DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter);

            return new Bellelin.TV.BTAIntegration.Model.VODVariantGroup(mainVariant, variants?.Select(variantId => new Bellelin.TV.BTAIntegration.Model.VODVariantId(variantId)).ToList());
        }

        /// <summary>
        /// Returns the main id followed by the ExtRef ids of the first display item whose first
        /// Ref-carrying movie ref names that main id. For example, the item [Ref=m1, ExtRef=v1,
        /// ExtRef=v2] gives [m1, v1, v2]. A null or empty id gives null, and a null display list
        /// gives just [main id].
        /// </summary>
        protected virtual IEnumerable<string> ExtractVODVariantIdsForMovie(string mainVODVariantId, T_DisplayList displayList)
        {
            if (String.IsNullOrEmpty(mainVODVariantId))
                return null;

            var idList = new List<string> { mainVODVariantId };

            if (displayList == null)
                return idList;

            foreach (var displayItem in displayList)
            {
                // Only the first movie ref with a non-null Ref decides which main movie the
                // display item belongs to.
                var movieRef = displayItem.FirstOrDefault(item => item is T_Movie_ref refs && refs.Ref != null)
                                   as T_Movie_ref
                    ;

                if (movieRef == null || movieRef.Ref != mainVODVariantId)
                    continue;

                // Every movie ref in the item with a non-null ExtRef is collected, in item order.
                idList.AddRange(displayItem.Where(item => item is T_Movie_ref itemRef && itemRef.ExtRef != null)
                                           .Select(extRef => (extRef as T_Movie_ref).ExtRef).ToList()
                    );

                // Stops at the first matching item, so later items naming the same main id are
                // ignored.
                break;
            }

            return idList;
        }

        /// <summary>
        /// An argument that is not a BEPVodIdentifier throws ArgumentException naming both type
        /// names. A BEP identifier is converted synchronously and returned in a completed task,
        /// which may hold null.
        /// </summary>
        protected virtual Task<Bellelin.TV.VODCatalog.API.IVODVariant> GetVodVariant(VodIdentifier vodIdentifier
            , CancellationToken? cancellationToken
            )
        {
            if (!Types.IsOfNullable(vodIdentifier, out BEPVodIdentifier bepVodIdentifier)
                )
                throw new ArgumentException("Argument is of wrong type (" + vodIdentifier.GetType().Name + " iso " + typeof(BEPVodIdentifier).Name + ")",
                    nameof(vodIdentifier)
                    );

            return Task.FromResult(Convert(bepVodIdentifier))
                ;
        }

        /// <summary>
        /// Only an identifier that is also a container of a movie and its pricing is converted,
        /// with the pricing used as the price list. Any other BEP identifier gives null.
        /// </summary>
        private Bellelin.TV.VODCatalog.API.IVODVariant Convert(BEPVodIdentifier vodIdentifier)
        {
            Bellelin.TV.VODCatalog.API.IVODVariant vodVariant = null;

            switch (vodIdentifier)
            {
                case Bellelin.Core.Container.IContainer<Tuple<T_Movie, T_Pricing>> containerWith_T_Movie_And_T_Pricing:
                    var t_Movie = containerWith_T_Movie_And_T_Pricing.ContainedItem.Item1;
                    var t_Pricing = containerWith_T_Movie_And_T_Pricing.ContainedItem.Item2;
                    vodVariant = T_MovieToVODVariantConverter.Convert(Tuple.Create(t_Movie, ((IEnumerable<Price>)t_Pricing).AsEnumerable()));
                    break;
            }

            return vodVariant;
        }

        /// <summary>
        /// Identifiers that are not BEPVodIdentifier are skipped without error. Null conversions
        /// are dropped, and the remaining variants keep their input order.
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
            // Anything other than a series item gives a null result, not an empty list.
            if (string.IsNullOrEmpty(vodVariant.SeriesId))
                return null;

            // Queries the episodes of the series by its series id, with the display list that
            // groups the variants under their main movie.
            var getDetailsRequestParameters = await CreateGetDetailsRequestParameters(null, true);
            // The series id is the only filter, so one reply holds every episode row of the
            // series.
            getDetailsRequestParameters.SeriesGID = vodVariant.SeriesId;
            getDetailsRequestParameters.ReturnDisplayList = true;
            var response = (await BTAGlobalDataService.GetDetails(getDetailsRequestParameters))?.Response
                ;

            // A backend error becomes an error result.
            if (response?.IsError == true)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromError(BTAErrorConverter.Convert(response.Error))
                    ;

            var titles = response?.BTAResponse?.G_Titles;

            // Movies by external id; for a duplicated id, the first row wins.
            var variantMovies = titles?.Movies?.Where(movie => movie?.MovieDetailLevel100?.ExternalId != null)
                                               .GroupBy(movie => movie.MovieDetailLevel100.ExternalId)
                                               .ToDictionary(group => group.Key, group => group.First())
                ??
                new Dictionary<string, T_Movie>()
                ;

            // A null result also covers a series without episodes.
            if (variantMovies.Any() != true)
                return null;

            var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

            // Global data is fetched with default parameters, once for the whole series.
            var globalData = await BTAGlobalDataService.GetGlobalData(await CreateGetGlobalDataRequestParameters())
                ;

            var groupedVodsvariants = new List<VODCatalogAPI.IVODVariantGroup>();

            // The main movie of each display item, in display order; an item without a movie
            // ref with a Ref value is skipped.
            foreach (var mainVariantId in GetMainMovieIds(titles.DisplayList))
            {
                // A main id with no movie row in the reply is skipped.
                if (!variantMovies.TryGetValue(mainVariantId, out var variantMovie))
                    continue;

                var variantIds = ExtractVODVariantIdsForMovie(mainVariantId,
                    titles.DisplayList
                    );

                // Null comes only from an empty main id; such entries are skipped.
                if (variantIds is null)
                    continue;

                // A movie without prices gets an empty price list.
                var priceListInternal = titles.Pricing
                                                                               ?.Where(price => price?.MovieRef?.Ref == mainVariantId || price?.MovieRef?.ExtRef == mainVariantId).ToList()
                                        ??
                                        Enumerable.Empty<Price>()
                                                  .ToList();


                // The variant ids start with the main id, so each group lists its own main movie
                // first.
                var getVODVariantGroupTypeResult = ComposeVODVariantGroup(variantMovie
                                                                          , variantIds
                                                                          , priceListInternal
                                                                          , globalData
                                                                          , systemInformation
                                                                          )
                    ;

                // A null group from an override is dropped. The rest keep display order.
                if (getVODVariantGroupTypeResult != null)
                    groupedVodsvariants.Add(getVODVariantGroupTypeResult)
                        ;
            }

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<VODCatalogAPI.IVODVariantGroup>>.FromValue(groupedVodsvariants)
                ;
        }

        /// <summary>
        /// The languages argument is not read here.
        /// </summary>
        private async Task<API.IResult<Bellelin.TV.VODCatalog.API.ICategory>> GetCategoryFromBTA(string categoryId
            , IEnumerable<Segment> segments
            , IEnumerable<Language> languages
            )
        {
            var segmentValue = GetSegmentValue(segments)
                ;

            Bellelin.TV.VODCatalog.API.ICategory result = null;

            // Scoped to the category id and the language value derived from the segments.
            var requestParameters = await CreateGetCategoriesRequestParameters(categoryId, segmentValue);
            var getCategoriesResult = await BTAGlobalDataService.GetCategories(requestParameters);

            // The category with the requested id, if the response holds it.
            var tVodCategoryType = getCategoriesResult.Response.BTAResponse?.Category?.FirstOrDefault(c => c.ExternalCategoryId == categoryId);

            // The error check comes after the lookup. When there is no error, a category is always
            // produced: if the id is not in the reply, a stand-alone category named after the id
            // is converted. For example, a missing id "abc" gives a category with CategoryName
            // "abc".
            if (getCategoriesResult.Response.IsError)
                return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.ICategory>.FromError(BTAErrorConverter.Convert(getCategoriesResult.Response.Error));
            else if (tVodCategoryType != null)
                result = T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(Tuple.Create(tVodCategoryType, String.Empty));
            else
                result = T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(Tuple.Create(new T_VodCategoryType() { CategoryName = categoryId } as T_VodCategoryType
                                                                                              , String.Empty
                                                                                              )
                );


            return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.ICategory>.FromValue(result);
        }

        /// <summary>
        /// Lists the categories under categoryId, or the root level when it is null, and fills in
        /// missing VOD counts.
        /// </summary>
        private async Task<API.IResult<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>> GetSubCategoriesFromBTA(string categoryId
            , IEnumerable<Segment> segments
            )
        {
            var requestParameters = await CreateGetCategoriesRequestParameters(categoryId, GetSegmentValue(segments));
            var searchResponse = (await BTAGlobalDataService.GetCategories(requestParameters)).Response;

            // A backend error becomes an error result before any conversion.
            if (searchResponse.IsError)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>.FromError(BTAErrorConverter.Convert(searchResponse.Error));

            // A response without categories is treated as having no sub-categories. The requested
            // category itself is not one of its sub-categories.
            var tVodCategoryTypeList =
                (searchResponse.BTAResponse?.Category?.Where(c => c.ExternalCategoryId != categoryId)
                )
                ??
                Array.Empty<T_VodCategoryType>()
                ;

            // Each category is converted with an empty second tuple item, and the list is
            // materialized so the count fill-in below updates the same objects that are returned.
            var resultList = tVodCategoryTypeList.Select(category => T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(Tuple.Create(category, String.Empty)
                                                                                                                            )
                                                         )
                                                 .ToList()
                ;

            // Only integration Category objects get counts. Each one without a TotalCount costs
            // one extra details request, and the call waits on these one at a time.
            foreach (var result in resultList.OfType<Bellelin.TV.BTAIntegration.Model.Category>())
            {
                if (result.TotalCount == null)
                    result.TotalCount = GetCategoryVODsCount(result
                                                             , segments
                                                             )
                                            .Result.Result;
            }

            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<Bellelin.TV.VODCatalog.API.ICategory>>.FromValue(resultList);
        }

        /// <summary>
        /// Maps segments to a request language value. Both Dutch and French, or neither, means no
        /// language filter. Only one of them gives its ISO code, and a null or empty input gives
        /// null.
        /// </summary>
        private string GetSegmentValue(IEnumerable<Segment> segments)
        {
            string segmentValue = null;

            // Materialized once so the Contains checks below do not enumerate the input again.
            var segmentList = segments?.ToList();

            if (!(segmentList?.Any() ?? false)
                )
                return segmentValue;

            // For example, [Dutch, French] gives the no-filter value, [French] gives "fr", and a
            // list with neither gives the no-filter value.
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
            // The details request is scoped to the ids of the given VOD id.
            var response = (await BTAGlobalDataService.GetDetails(await CreateGetDetailsRequestParameterWithMovieIds(vodId)
                                       ))?.Response
                ;

            if (response?.IsError == true)
                return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.IVOD>.FromError(BTAErrorConverter.Convert(response.Error))
                    ;

            // Takes the movie with the requested id. If there is none, null is passed on to the
            // converters.
            var variantMovie = (response?.BTAResponse?.G_Titles?.Movies?.Where(movie => movie?.MovieDetailLevel100?.ExternalId == vodId.MainVodId).FirstOrDefault()
                               )
                ;

            // The prices of the movie are those whose movie reference names it.
            var priceList = response?.BTAResponse?.G_Titles?.Pricing
                                                              ?.Where(price => price?.MovieRef?.Ref == vodId.MainVodId || price?.MovieRef?.ExtRef == vodId.MainVodId).ToList()
                            ??
                            Enumerable.Empty<Price>()
                                      .ToList();

            // A single variant is built from the movie and its prices, then wrapped with the same
            // movie into the VOD. No grouping by display list happens on this path.
            var variantGroup = T_MovieToVODVariantConverter.Convert(Tuple.Create<T_Movie, IEnumerable<Price>>(variantMovie, priceList));

            return Bellelin.TV.BTAIntegration.Model.Result<Bellelin.TV.VODCatalog.API.IVOD>.FromValue(T_MovieWithVODVariantToVodCatalogIVODConverter.Convert(Tuple.Create<T_Movie, IEnumerable<IVODVariant>>(variantMovie, new List<IVODVariant>() { variantGroup })));
        }

        /// <summary>
        /// Returns a count already stored on an integration Category without any request. Otherwise
        /// it asks the backend for one row of the category and reads the total display item count.
        /// For example, a cached TotalCount of 12 gives 12 at once.
        /// </summary>
        private async Task<API.IResult<uint>> GetCategoryVODsCount(ICategory category
            , IEnumerable<Segment> segments
            )
        {
            var categoryDataModel = category as Bellelin.TV.BTAIntegration.Model.Category
                ;

            if (categoryDataModel?.TotalCount != null)
                return Bellelin.TV.BTAIntegration.Model.Result<uint>.FromValue((uint)categoryDataModel.TotalCount);

            var segmentValue = GetSegmentValue(segments)
                ;

            // The search starts at offset 0 with one item and is used only for its total count.
            var request = await CreateGetDetailsRequestParameterWithCategory(category.Id
                                          , segmentValue
                                          , null
                                          , 0
                                          , 1
                                          , false
                                          )
                ;

            var vodSearchResponse = (await BTAGlobalDataService.GetDetails(request))
                                           ?.Response
                ;

            if (vodSearchResponse?.IsError == true)
                return Bellelin.TV.BTAIntegration.Model.Result<uint>.FromError(BTAErrorConverter.Convert(vodSearchResponse.Error))
                    ;

            // A response with no display list becomes an error result, even when no backend error is
            // set.
            if (vodSearchResponse?.BTAResponse?.G_Titles?.DisplayList == null)
                return Bellelin.TV.BTAIntegration.Model.Result<uint>.FromError(BTAErrorConverter.Convert(vodSearchResponse?.Error))
                    ;

            // The display list's total item count, cast to uint, is the VOD count of the category.
            var vodCount = (uint)vodSearchResponse.BTAResponse.G_Titles.DisplayList.TotalDisplayItems;

            return Bellelin.TV.BTAIntegration.Model.Result<uint>.FromValue(vodCount);
        }

        /// <summary>
        /// Fetches one page of a category and turns each main movie of the display list into a VOD
        /// with its variants. The variant movies and their prices come from a second lookup over
        /// every linked variant id.
        /// </summary>
        private async Task<API.IResult<IEnumerable<IVOD>>> GetVODsFromBTA(ICategory category, IEnumerable<Segment> segments, VODCatalogAPI.IVODSortingOption vodSortingOption, uint offset,
            uint limit)
        {
            var languages = await LanguagesProvider.GetValue()
                ??
                throw new InvalidOperationException("Null cannot be returned from LanguagesProvider")
                ;

            var segmentValue = GetSegmentValue(segments)
                ;

            // Read once and shared by every VOD built from this page.
            var systemInformation = await _ReadOnlySystemInformationProvider.GetValue();

            // One details request for the page of the category, with prices and the display list
            // that groups the variants under their main movie.
            var requestParameters = await CreateGetDetailsRequestParameterWithCategory(category.Id
                                                                                       , segmentValue
                                                                                       , vodSortingOption
                                                                                       , offset
                                                                                       , limit
                                                                                       , true
                                                                                       );
            var vodSearchResponse = (await BTAGlobalDataService.GetDetails(requestParameters))?.Response;

            // A backend error becomes an error result.
            if (vodSearchResponse?.IsError == true)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVOD>>.FromError(BTAErrorConverter.Convert(vodSearchResponse.Error))
                    ;

            var titles = vodSearchResponse?.BTAResponse?.G_Titles;
            // A reply without movies or without display items gives an empty list, not an error.
            if (titles?.Movies?.Any() != true
                || titles.DisplayList?.Any() != true)
                return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVOD>>.FromValue(new List<IVOD>());

            // Maps each display item's main movie id (Ref) to the variant ids (ExtRef) listed in
            // the same item.
            var linkMap = LinkMainMovieIdsWithTheirCorrespondingVariantIds(titles.DisplayList);

            // All variant ids across the page are deduplicated and looked up together, which
            // yields their movies and prices in one step.
            var allMoviesAndPriceResult = await GetMovieVariantDetails(linkMap.SelectMany(x => x.Value).Distinct());

            // Prices of the main movies, then of the variants.
            var priceList = new T_Pricing();
            if (titles.Pricing?.Any() == true)
                priceList.AddRange(titles.Pricing);
            if (allMoviesAndPriceResult.priceList?.Any() == true)
                priceList.AddRange(allMoviesAndPriceResult.priceList);

            // Main movie rows go before variant rows, so the first-occurrence rule below keeps the
            // main row when an id is shared.
            var movies = titles.Movies.ToList();
            if (allMoviesAndPriceResult.movies?.Any() == true)
                movies.AddRange(allMoviesAndPriceResult.movies);

            // Main movies and variant movies can share ids. Grouping keeps the first occurrence.
            var movieMap = movies.GroupBy(movie => movie.MovieDetailLevel100.ExternalId).Select(g => g.First()).ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie);

            // Global data is fetched with default parameters, once for the page.
            var globalData = await BTAGlobalDataService.GetGlobalData(await CreateGetGlobalDataRequestParameters());

            // Main ids are taken in display-list order, so the result keeps the backend's sort
            // order. Main ids absent from the returned movies are skipped.
            return Bellelin.TV.BTAIntegration.Model.Result<IEnumerable<IVOD>>.FromValue(GetMainMovieIds(titles.DisplayList).Select(mainMovieId => ComposeMovieWithVariants(movieMap.ContainsKey(mainMovieId) ? movieMap[mainMovieId] : null, linkMap[mainMovieId], movieMap, priceList, globalData, systemInformation)).Where(vod => vod != null).ToList());
                ;
        }
    }
}
