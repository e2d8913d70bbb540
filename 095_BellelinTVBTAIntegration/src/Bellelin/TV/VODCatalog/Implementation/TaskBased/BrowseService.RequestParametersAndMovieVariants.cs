/*
 * Builds the request parameters for catalog queries sent to the BTA global data service, and turns
 * their results into movies grouped with their variants. Every request object starts from the
 * network-specific base made by CreateNetworkSpecificRequestParameters. The detail requests then
 * narrow it either by external ids or by category, with sorting and paging. Display-list entries
 * are reduced to main movie ids, with or without their variant ids. ComposeMovieWithVariants then
 * combines a main movie, its variants found in a movie map, matching prices and a downloadable
 * check into one IVOD. The explicit interface members at the end pass task-based browse calls on
 * to the class's own methods.
 */
using SELTEREL.JSON;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Logging;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Contracts.BaseTypes;
using Bellelin.Contracts.Common;
using Bellelin.Contracts.Helpers;
using Bellelin.Core;
using Bellelin.Core.Aspects.Logging;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics.Logging;
using Bellelin.Core.EnvironmentConfiguration;
using Bellelin.DomainModelDefinitionProvider;
using Bellelin.DomainModelDefinitionProvider.ValueSegment;
using Bellelin.DeviceManagement;
using Bellelin.Normalization;
using Bellelin.Normalization.Message;
using Bellelin.Normalization.Model;
using Bellelin.Normalization.Parameters;
using Bellelin.Normalization.Services;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Model;
using Bellelin.TV.Model.Exceptions;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.VODCatalog.Converter;
using Bellelin.TV.VODCatalog.Implementation.Converter.Normalization.TaskBased.TV;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using IBrowseService = Bellelin.API.VODCatalog.IVODCatalogBrowseService;
using IVODSortingOption = Bellelin.API.VODCatalog.IVODSortingOption;
using VodSemantics = Bellelin.TV.BTAIntegration.VodSemantics;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    public partial class BrowseService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IBrowseService, VODCatalog.API.TaskBased.IBrowseService
    {
        /// <summary>
        /// Builds a category lookup for one category id in the given language, limited to unlocked
        /// packages and HD-capable content, with the Screen selection.
        /// </summary>
        protected virtual async Task<GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters(string id, string contentLanguage)
        {
            GetCategoriesRequestParameters getCategoriesRequestParameters = await CreateNetworkSpecificRequestParameters<GetCategoriesRequestParameters>(networkSpecificRequestParameters => new GetCategoriesRequestParameters(networkSpecificRequestParameters));
            getCategoriesRequestParameters.CategoryId = id;
            getCategoriesRequestParameters.Selection = Bellelin.BTA.Services.Fc_Selection.Screen;
            getCategoriesRequestParameters.Language = contentLanguage;
            getCategoriesRequestParameters.UnlockedPackagesOnly = true;
            getCategoriesRequestParameters.HDCapable = true;

            return getCategoriesRequestParameters;
        }

        /// <summary>
        /// Shared base for every details request; the language may be null, as the variant and id
        /// lookups below pass it. When includePrices is null, IncludePrices is left at whatever the
        /// parameter constructor set, so callers can override it afterwards.
        /// </summary>
        protected virtual async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(string contentLanguage, bool? includePrices)
        {
            GetDetailsRequestParameters getDetailsRequestParameters = await CreateNetworkSpecificRequestParameters<GetDetailsRequestParameters>(networkSpecificRequestParameters => new GetDetailsRequestParameters(networkSpecificRequestParameters));
            getDetailsRequestParameters.Language = contentLanguage;
            getDetailsRequestParameters.HDCapable = true;
            if (includePrices != null)
            {
                getDetailsRequestParameters.IncludePrices = includePrices;
            }
            return getDetailsRequestParameters;
        }

        /// <summary>
        /// Requests details for one variant by its own id as the only external id, with prices and
        /// no language.
        /// </summary>
        private async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithVod(IVODVariant vodVariant)
        {
            GetDetailsRequestParameters getDetailsRequestParameters = await CreateGetDetailsRequestParameters(null, includePrices: true);
            getDetailsRequestParameters.ExternalIds = new List<string> { vodVariant.Id.Id };
            return getDetailsRequestParameters;
        }

        /// <summary>
        /// Only the main VOD id is put in ExternalIds, so this request returns the main movie and
        /// not its variants.
        /// </summary>
        private async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithMovieIds(VODId vodId)
        {
            GetDetailsRequestParameters getDetailsRequestParameters = await CreateGetDetailsRequestParameters(null, true);
            getDetailsRequestParameters.ExternalIds = new List<string> { vodId.MainVodId };

            return getDetailsRequestParameters;
        }


        /// <summary>
        /// A null sequence gives ExternalIds null rather than an empty list; other sequences are
        /// copied into a new list, keeping order and duplicates.
        /// </summary>
        private async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithMovieIds(IEnumerable<string> vodIds)
        {
            GetDetailsRequestParameters getDetailsRequestParameters = await CreateGetDetailsRequestParameters(null, true);
            getDetailsRequestParameters.ExternalIds = vodIds != null ? vodIds.ToList() : null;

            return getDetailsRequestParameters;
        }


        /// <summary>
        /// Category page request: the display list is asked for so that callers can link main
        /// movies with their variant ids, and prices follow the caller's flag.
        /// </summary>
        private async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithCategory(string categoryId, string contentLanguage, IVODSortingOption vodSortingOption, uint offset, uint limit, bool includePrices)
        {
            // includePrices is passed as null here because it is set explicitly just below.
            GetDetailsRequestParameters getDetailsRequestParameters = await CreateGetDetailsRequestParameters(contentLanguage, null);
            getDetailsRequestParameters.CategoryId = categoryId;
            getDetailsRequestParameters.ReturnDisplayList = true;
            getDetailsRequestParameters.IncludePrices = includePrices;
            getDetailsRequestParameters.UnlockedPackagesOnly = true;

            if (vodSortingOption != null)
            {
                // Sort is only set when a sorting option is supplied; otherwise the request keeps
                // the constructor's default.
                getDetailsRequestParameters.Sort = _SortingOptionConverter.Convert(vodSortingOption.Option);
            }

            // The checked casts throw OverflowException instead of wrapping to a negative index,
            // for example an offset of 3000000000 exceeds int.MaxValue and throws rather than
            // becoming negative.
            getDetailsRequestParameters.StartIndex = checked((int)offset);
            getDetailsRequestParameters.HowMany = checked((int)limit);

            return getDetailsRequestParameters;
        }

        /// <summary>
        /// Each display-list entry is a group of items. The first T_Movie_ref with a Ref gives the
        /// key, and every T_Movie_ref with an ExtRef in that same entry goes into the value list.
        /// For example, an entry [Ref A, ExtRef X, ExtRef Y] yields A -&gt; [X, Y]. Entries without
        /// any Ref are skipped, and a repeated main id keeps only the last entry's list. A null
        /// display list gives an empty dictionary.
        /// </summary>
        private Dictionary<string, IEnumerable<string>> LinkMainMovieIdsWithTheirCorrespondingVariantIds(T_DisplayList displayList)
        {
            var dict=new Dictionary<string, IEnumerable<string>>();

            if (displayList != null)
            {
                foreach (var entity in displayList)
                {
                    // The pattern check inside FirstOrDefault guarantees the cast succeeds, so
                    // mainId is null only when no qualifying reference exists.
                    string mainId = (entity.FirstOrDefault(item => item is T_Movie_ref movieRef && movieRef.Ref != null) as T_Movie_ref)?.Ref;
                    if (mainId != null)
                    {
                        dict[mainId] = entity.Where(item => item is T_Movie_ref movieRef && movieRef.ExtRef != null).Select(extRef => (extRef as T_Movie_ref).ExtRef).ToList();
                    }
                }
            }

            return dict;
        }

        /// <summary>
        /// Uses the same first-Ref rule as LinkMainMovieIdsWithTheirCorrespondingVariantIds but
        /// keeps only the keys, in display order and with duplicates. A null list gives an empty
        /// list rather than null.
        /// </summary>
        private IEnumerable<string> GetMainMovieIds(T_DisplayList displayList)
        {
            if (displayList == null)
            {
                return new List<string>();
            }

            return displayList
                .Select(displayItem => displayItem.FirstOrDefault(item => item is T_Movie_ref movieRef && movieRef.Ref != null))
                .Where(displayItem => displayItem != null)
                .Select(movieRef => ((T_Movie_ref)movieRef).Ref)
                .ToList();
        }

        /// <summary>
        /// Returns null when the movie or its level-100 external id is missing. Otherwise the main
        /// external id comes first in the id list and the variant ids follow. Ids absent from
        /// movieMap, and variants that compose to null, are dropped. For example, main M with
        /// variants [V1, V2] and a map holding M and V1 yields two variants, M then V1.
        /// </summary>
        private IVOD ComposeMovieWithVariants(T_Movie movie, IEnumerable<string> variants,
            Dictionary<string, T_Movie> movieMap, T_Pricing priceList, GetGlobalDataResult globalData, ISystemInformation systemInformation)
        {
            IVOD returnValue = null;
            if (movie?.MovieDetailLevel100?.ExternalId == null)
            {
                return returnValue;
            }
            List<string> allMovieIds = new List<string>{movie.MovieDetailLevel100.ExternalId};
            List<string> variantList = variants?.ToList();
            if (variantList != null && variantList.Any())
            {
                allMovieIds.AddRange(variantList);
            }

            // movieMap must not be null, since ContainsKey is called on it for every id.
            var vods = allMovieIds.Select(movieId => ComposeMovieVariant(movieId, movieMap.ContainsKey(movieId) ? movieMap[movieId] : null, priceList, globalData, systemInformation)).Where(variant => variant != null).ToList();
            // The main movie is converted together with the composed variants, so the main movie
            // also appears among its own variants.
            return T_MovieWithVODVariantToVodCatalogIVODConverter.Convert(Tuple.Create(movie, (IEnumerable<IVODVariant>)vods));
        }

        /// <summary>
        /// Returns null for a blank id or a missing movie, which ComposeMovieWithVariants filters
        /// out.
        /// </summary>
        private IVODVariant ComposeMovieVariant(string variantId, T_Movie movie, T_Pricing priceList, GetGlobalDataResult globalData, ISystemInformation systemInformation)
        {
            IVODVariant returnValue = null;
            if (string.IsNullOrWhiteSpace(variantId) || (movie is null))
            {
                return returnValue;
            }

            // A price belongs to the variant when either its Ref or its ExtRef equals the variant
            // id. A null price list gives null here, and that null is handed to the converter
            // unchanged.
            var variantPrices = priceList?.Where(price => price?.MovieRef?.Ref == variantId || price?.MovieRef?.ExtRef == variantId).ToList();
            returnValue = T_MovieToVODVariantConverter.Convert(Tuple.Create(movie, (IEnumerable<Price>)variantPrices));

            // The downloadable check runs on the converted variant and uses the device
            // information, the global data and the device-type converter.
            VodSemantics.VerifyAndSetIfVodIsDownloadable(returnValue, systemInformation, globalData, _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter);

            return returnValue;
        }

        /// <summary>
        /// Fetches details for a set of variant ids in one request. If any link from the result
        /// down to the movie list is null, the method returns (null, null). When movies exist but
        /// pricing is absent, an empty T_Pricing is returned so that callers always get a non-null
        /// price list alongside movies.
        /// </summary>
        private async Task<(IEnumerable<T_Movie> movies, T_Pricing priceList)> GetMovieVariantDetails(IEnumerable<string> variantIds)
        {
            var getDetailsRequestParameters = await CreateGetDetailsRequestParameterWithMovieIds(variantIds);
            var getDetailsResult =
                await BTAGlobalDataService.GetDetails(getDetailsRequestParameters);

            if (getDetailsResult?.Response?.BTAResponse?.G_Titles?.Movies == null)
            {
                return (null, null);
            }

            var movies = getDetailsResult.Response.BTAResponse.G_Titles.Movies;
            var pricingMap = getDetailsResult.Response.BTAResponse.G_Titles.Pricing ?? new T_Pricing();

            return (movies, pricingMap);
        }

        /// <summary>
        /// Global data requests carry only the network-specific base values, with nothing added.
        /// </summary>
        private Task<GetGlobalDataRequestParameters> CreateGetGlobalDataRequestParameters()
            => CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetGlobalDataRequestParameters(networkSpecificRequestParameters));

        #region IVODCatalogBrowseService & IBrowseService Interface Members implementation

        /// <summary>
        /// Each explicit member below passes its arguments to the class method of the same name and
        /// returns that task unchanged.
        /// </summary>
        Task<IResult<ICategory>> VODCatalog.API.TaskBased.IBrowseService.GetCategory(string categoryId, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetCategory(categoryId, segments, cancellationToken);
        }

        Task<IResult<IEnumerable<ICategory>>> VODCatalog.API.TaskBased.IBrowseService.GetRootCategories(IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetRootCategories(segments, cancellationToken);
        }

        Task<IResult<IEnumerable<Segment>>> VODCatalog.API.TaskBased.IBrowseService.GetSegments(CancellationToken? cancellationToken)
        {
            return GetSegments(cancellationToken);
        }

        Task<IResult<IEnumerable<ICategory>>> VODCatalog.API.TaskBased.IBrowseService.GetSubCategories(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetSubCategories(category, segments, cancellationToken);
        }

        Task<IResult<IVOD>> VODCatalog.API.TaskBased.IBrowseService.GetVOD(IVODId vodId, CancellationToken? cancellationToken)
        {
            return GetVOD(vodId, cancellationToken);
        }

        /// <summary>
        /// The segments argument is not passed on, so this overload gives the same result as the
        /// overload without segments.
        /// </summary>
        Task<IResult<IVOD>> VODCatalog.API.TaskBased.IBrowseService.GetVOD(IVODId vodId, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetVOD(vodId, cancellationToken);
        }

        Task<IResult<IEnumerable<IVOD>>> VODCatalog.API.TaskBased.IBrowseService.GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
        {
            return GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken);
        }

        Task<IResult<IEnumerable<IVODVariantGroup>>> IBrowseService.GetVODVariantGroupsForCategory(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption, uint offset, uint limit, CancellationToken? cancellationToken)
        {
            return GetVODVariantGroupsForCategory(category, segments, vodSortingOption, offset, limit, cancellationToken);
        }

        Task<IResult<IEnumerable<IVODVariant>>> IBrowseService.GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds, CancellationToken? cancellationToken)
        {
            return GetVODVariants(vodVariantIds, cancellationToken);
        }

        Task<IResult<IVODVariantGroup>> IBrowseService.GetVODVariantGroup(IVODVariantId id, CancellationToken? cancellationToken)
        {
            return GetVODVariantGroup(id, cancellationToken);
        }

        Task<IVODVariant> IBrowseService.GetVodVariant(VodIdentifier vodIdentifier, CancellationToken? cancellationToken)
        {
            return GetVodVariant(vodIdentifier, cancellationToken);
        }

        Task<IEnumerable<IVODVariant>> IBrowseService.GetVodVariants(IEnumerable<VodIdentifier> vodIdentifiers, CancellationToken? cancellationToken)
        {
            return GetVodVariants(vodIdentifiers, cancellationToken);
        }

        Task<IResult<IEnumerable<IVODSortingOption>>> VODCatalog.API.TaskBased.IBrowseService.GetCategorySortingOptions(ICategory category, CancellationToken? cancellationToken)
        {
            return GetCategorySortingOptions(category, cancellationToken);
        }

        /// <summary>
        /// The count is produced by GetCategoryVODsCount for the given category and segments.
        /// </summary>
        Task<IResult<uint>> VODCatalog.API.TaskBased.IBrowseService.GetCategoryVODsCount(ICategory category, IEnumerable<Segment> segments, CancellationToken? cancellationToken)
        {
            return GetCategoryVODsCount(category, segments, cancellationToken);
        }

        /// <summary>
        /// Passes a single variant on to get the variant groups of the series it belongs to.
        /// </summary>
        Task<IResult<IEnumerable<IVODVariantGroup>>> VODCatalog.API.TaskBased.IBrowseService.GetGroupedSeriesVodsVariantsFromVod(IVODVariant vodVariant, CancellationToken? cancellationToken)
        {
            return GetGroupedSeriesVodsVariantsFromVod(vodVariant, cancellationToken);
        }

        #endregion IVODCatalogBrowseService & IBrowseService Interface Members implementation
    }
}
