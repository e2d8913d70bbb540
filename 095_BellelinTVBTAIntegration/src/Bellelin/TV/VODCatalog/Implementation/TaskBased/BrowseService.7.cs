/*
 * Resolves VOD catalogue entries by combining the title details response and the global data
 * response from the BTA global data service with system information, and builds VOD and
 * variant-group objects from them. The two single-item lookups first build their request
 * parameters concurrently, then run the details call, the global data call and the system
 * information read in parallel, and inspect the details response only after all three finish.
 * Missing or empty data gives a successful result holding null, while a BTA error response becomes
 * an error result. The category listing pages through variant groups until its limit is reached or
 * a page comes back short.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.VODCatalog.Model.Browse;
using Bellelin.API.Utils;
using Bellelin.BTA.Model.Converters;
using Bellelin.BTA.Model.QueryNodes;
using Bellelin.BTA.Services;
using Bellelin.BTA.Model;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.BTAIntegration.Providers;
using Bellelin.TV.VODCatalog.API.Browse;
using V1BTAModel = Bellelin.BTA.Model;
using V2BTAModel = Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Converters.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased.Browse;
using Bellelin.TV.VODCatalog.Model;
using Bellelin.API;
using Bellelin.API.VODCatalog;
using Bellelin.TV.VODCatalog.API.Model;
using Bellelin.BTA.Model.QueryNodes.Constants;
using Bellelin.BTA.Model.Converters.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using V1Converters = Bellelin.TV.BTAIntegration.Converters.TaskBased;
using V2Converters = Bellelin.TV.BTAIntegration.Converters;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    public partial class BrowseService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService, IVODCatalogBrowseService
    {
        /// <summary>
        /// Returns the main VOD together with the variant ids carried by the VODId, priced and
        /// composed from one details request that includes those ids.
        /// </summary>
        public async Task<IResult<IVOD>> GetVOD(V2BTAModel.VODId vodId)
        {
            // A missing id or main id is not treated as an error: the caller gets a successful
            // result whose value is null.
            if (vodId?.MainVodId == null)
            {
                return new V2BTAModel.Result<IVOD>((IVOD)null);
            }

            var getDetailsRequestParameter = CreateGetDetailsRequestParameterWithMovieIds(vodId);

            var getGlobalDataRequestParameters = CreateGetGlobalDataRequestParameters();

            // The system information read starts now and is awaited later with the service calls,
            // so it overlaps both stages.
            var systemInformationTask = _ReadOnlySystemInformationProvider.GetValue();

            // The service calls need the built parameters, so parameter building must finish
            // before either call starts.
            await Task.WhenAll(getDetailsRequestParameter, getGlobalDataRequestParameters)
                .ConfigureAwait(false);

            var getDetailsResultTask = BTAGlobalDataService.GetDetails(getDetailsRequestParameter.Result);

            var getGlobalDataResultTask = BTAGlobalDataService.GetGlobalData(getGlobalDataRequestParameters.Result);

            await Task.WhenAll(getDetailsResultTask, getGlobalDataResultTask, systemInformationTask)
                .ConfigureAwait(false);

            var systemInformation = systemInformationTask.Result;

            var detailsResult = getDetailsResultTask.Result;

            // Only an explicit error flag produces an error result; a missing response falls
            // through to the empty-movie check below.
            if (detailsResult?.Response?.IsError == true)
            {
                return new V2BTAModel.Result<IVOD>(BTAErrorConverter.Convert(detailsResult.Response.Error));
            }

            var bTAMovies = detailsResult.Response?.BTAResponse?.G_Titles?.Movies;

            // True when the movie list is null or empty, so both cases end as a null VOD.
            if (!bTAMovies?.Any() ?? true)
            {
                return new V2BTAModel.Result<IVOD>((IVOD)null);
            }

            // The parent is matched by exact, case-sensitive ExternalId; the other returned movies
            // are treated as variant candidates.
            var parentMovieDetails = bTAMovies.FirstOrDefault(bTAMovie => bTAMovie.MovieDetailLevel100.ExternalId.Equals(vodId.MainVodId, StringComparison.Ordinal));

            if (parentMovieDetails == null)
            {
                return new V2BTAModel.Result<IVOD>((IVOD)null);
            }

            // Holds a single entry keyed by the main id, which is read back straight away to pass
            // the variant ids to the composer.
            var variants = new Dictionary<string, IEnumerable<string>>
            {
                { vodId.MainVodId, vodId.VariantsVodIds }
            };

            // Starts with an empty pricing collection, so the composer gets a non-null pricing
            // object even when the response has none.
            var pricing = new V1BTAModel.T_Pricing();
            if (detailsResult != null && detailsResult?.Response?.BTAResponse?.G_Titles?.Pricing?.Any() == true)
            {
                pricing.AddRange(detailsResult?.Response?.BTAResponse?.G_Titles?.Pricing);
            }

            // Keeps only the first movie per ExternalId, because ToDictionary throws on duplicate
            // keys. For example, two entries with ExternalId "A" and one with "B" give a two-entry
            // map.
            var movies = bTAMovies
                .GroupBy(movie => movie.MovieDetailLevel100.ExternalId)
                .Select(g => g.First())
                .ToList()
                .ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie);

            return new V2BTAModel.Result<IVOD>(ComposeMovieWithVariants(
                 parentMovieDetails,
                 variants[vodId.MainVodId],
                 movies,
                 pricing,
                 getGlobalDataResultTask.Result,
                 systemInformation));
        }

        /// <summary>
        /// Looks up one variant by its id and returns it as a variant group, with pricing limited
        /// to that movie's MovieID.
        /// </summary>
        public async Task<IResult<IVODVariantGroup>> GetVODVariant(IVODVariantId id)
        {
            // The cast makes this a plain reference comparison, so no user-defined equality
            // operator is involved.
            if ((object)id == null)
            {
                throw new ArgumentNullException(nameof(id));
            }

            var getDetailsRequestParameter = CreateGetDetailsRequestParameterWithMovieIds(new[] { id.Id });

            var getGlobalDataRequestParameters = CreateGetGlobalDataRequestParameters();

            var systemInformationTask = _ReadOnlySystemInformationProvider.GetValue();

            await Task.WhenAll(getDetailsRequestParameter, getGlobalDataRequestParameters)
                .ConfigureAwait(false);

            var getDetailsResultTask = BTAGlobalDataService.GetDetails(getDetailsRequestParameter.Result);

            var getGlobalDataResultTask = BTAGlobalDataService.GetGlobalData(getGlobalDataRequestParameters.Result);

            await Task.WhenAll(getDetailsResultTask, getGlobalDataResultTask, systemInformationTask)
                .ConfigureAwait(false);

            var systemInformation = systemInformationTask.Result;

            var detailsResult = getDetailsResultTask.Result;
            // Unlike GetVOD, a missing response is checked before the error flag and returns a
            // null value.
            if (detailsResult?.Response == null)
            {
                return new V2BTAModel.Result<IVODVariantGroup>((IVODVariantGroup)null);
            }

            if (detailsResult.Response.IsError)
            {
                return new V2BTAModel.Result<IVODVariantGroup>(BTAErrorConverter.Convert(detailsResult.Response.Error));
            }

            var globalDataDetails = detailsResult.Response.BTAResponse;
            if (globalDataDetails == null)
            {
                return new V2BTAModel.Result<IVODVariantGroup>((IVODVariantGroup)null);
            }

            // Both the movie list and the display list must be non-empty, because the variant ids
            // are extracted from the display list.
            if ((!globalDataDetails.G_Titles?.Movies?.Any() ?? true) ||
                (!globalDataDetails.G_Titles?.DisplayList?.Any() ?? true))
            {
                return new V2BTAModel.Result<IVODVariantGroup>((IVODVariantGroup)null);
            }

            var movie = globalDataDetails.G_Titles?.Movies?.FirstOrDefault(m => m.MovieDetailLevel100.ExternalId.Equals(id.Id, StringComparison.Ordinal));
            if (movie == null)
            {
                return new V2BTAModel.Result<IVODVariantGroup>((IVODVariantGroup)null);
            }

            V1BTAModel.T_Pricing pricing = null;
            if (globalDataDetails.G_Titles?.Pricing?.Any() == true)
            {
                // We use the parameter pricing as Compose method optional param needs a pricing filtered by movie if we want a specific pricing per movie
                pricing = globalDataDetails.G_Titles?.Pricing;
            }

            var displayList = globalDataDetails.G_Titles.DisplayList;

            // The pricing filter keeps only entries whose MovieID equals the matched movie's
            // MovieID, and stays null when the response had no pricing.
            return new V2BTAModel.Result<IVODVariantGroup>(ComposeVODVariantGroup(movie,
                ExtractVODVariantIdsForMovie(id.Id, displayList!),  // will never be null regarding the condition just above
                pricing?.Where(p => p.MovieID.Value == movie.MovieDetailLevel100.MovieID.Value).ToList(),
                getGlobalDataResultTask.Result,
                systemInformation));
        }

        /// <summary>
        /// Collects variant groups for a category page by page and returns them as one successful
        /// result, or the first unsuccessful page result.
        /// </summary>
        public async Task<IResult<IEnumerable<IVODVariantGroup>>> GetVODVariants(IEnumerable<Segment> segments, ICategory category, uint limit, IVODSortingOption vodSortingOption, uint offset, CancellationToken? cancellationToken = default)
        {
            var _segments = segments.ToList();

            if (category == null)
            {
                throw new ArgumentNullException(nameof(category));
            }

            var vodVariantGroups = new List<IVODVariantGroup>();

            // A limit of zero means no limit, so the loop runs until a short page is returned.
            limit = limit == 0 ? uint.MaxValue : limit;

            uint totalCount = 0;
            // Starting at the maximum value makes the loop condition true on the first pass.
            uint count = uint.MaxValue;

            // Stops once the limit is reached or a page returns fewer items than the retrieval
            // limit. With a retrieval limit of 100 and a limit of 250, the pages request 100, 100
            // and 50, and totalCount reaches 250.
            while (totalCount < limit && count >= VODRetrievalLimit)
            {
                // Requests the smaller of the retrieval limit and the remaining quota, so the
                // total never exceeds the limit.
                var newLimit = limit - totalCount > VODRetrievalLimit ? VODRetrievalLimit : limit - totalCount;
                var result = (await GetVODVariantGroupsForCategoryFromBTA(category, _segments, vodSortingOption, offset, newLimit, cancellationToken).ConfigureAwait(false));
                var vodVariantGroupList = result?.Result?.ToList();

                // A failed or null page result is returned as is, and the groups collected so far
                // are dropped.
                if (!(result?.IsSuccessful ?? false))
                {
                    return result;
                }

                if (vodVariantGroupList != null)
                {
                    vodVariantGroups.AddRange(vodVariantGroupList);
                }

                // A null list counts as zero, which ends the loop because zero is below the
                // retrieval limit.
                count = (uint)(vodVariantGroupList?.Count() ?? 0);
                totalCount += count;
                // Moves the offset forward by the items actually received, so the next request
                // starts right after them.
                offset += count;
            }

            return new V2BTAModel.Result<IEnumerable<IVODVariantGroup>>(vodVariantGroups);
        }
    }
}
