/*
 * Lists the VODs of a catalog category by first checking the requested sorting option against the
 * category's own options. It then builds the details and global-data requests and reads system
 * information, all concurrently. The fetched titles are expanded with their variant details and
 * pricing. Each main title in the display list becomes one VOD. A missing response gives a result
 * with a null value, a response error gives a converted error, and an empty BTA payload gives an
 * empty list.
 */
using Bellelin.API;
using Bellelin.BTA.Constants;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Services.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.BTAIntegration.Extensions;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core.Model;
using Bellelin.TV.Core.Security.Constants;
using Bellelin.TV.Core.Security;
using Bellelin.TV.Core;
using Bellelin.TV.NetworkInformation.Adapters;
using Bellelin.TV.NetworkInformation.Services;
using Bellelin.TV.VODCatalog.API;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Model.TaskBased;
using Bellelin.TV.Subscription.API.Constants;
using Bellelin.API.VODCatalog;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Helpers;
using Bellelin.TV.BTAIntegration.Helpers.VODCatalog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.TV.BTAIntegration.Services.VODCatalog.TaskBased;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.BTAIntegration.Helpers.VodCatalog.TaskBased;
using Bellelin.TV.VODCatalog.Constants;
using System.Threading;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    /// <summary>
    /// The service to browse the VOD catalog.
    /// </summary>
    public partial class BrowseService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IBrowseService, IVODCatalogBrowseService
    {
        /// <summary>
        /// Gets the VODs from the given category.
        /// </summary>
        /// <param name="category">The category of wich you want the contents.</param>
        /// <param name="segments">The segments from the user.</param>
        /// <param name="vodSortingOption">The VOD sorting type.</param>
        /// <param name="offset">The offset of VODs.</param>
        /// <param name="limit">The maximum of VODs to fetch.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        public async Task<IResult<IEnumerable<IVOD>>> GetVODs(ICategory category, IEnumerable<Segment> segments, IVODSortingOption vodSortingOption = default, uint offset = default(uint), uint limit = default(uint), CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // The sorting check runs only when a sorting option is given; without one, the
            // category's options are never fetched.
            if (vodSortingOption != null)
            {
                var categorySortingOptions = await GetCategorySortingOptions(category).ConfigureAwait(false);

                // A null or empty list of category options accepts any sorting option. Only a
                // non-empty list with no matching Id rejects it, and the result then carries a
                // null value rather than an empty list.
                if (categorySortingOptions != null && categorySortingOptions.Result?.Any() == true && categorySortingOptions.Result.All(item => item.Id != vodSortingOption.Id))
                {
                    // If the sorting option is not supported for the given category.
                    return new Result<IEnumerable<IVOD>>(default(IEnumerable<IVOD>));
                }
            }

            var segment = GetSegmentValue(segments);
            var getDetailsRequestParametersTask = CreateGetDetailsRequestParameterWithCategory(category.Id, segment, vodSortingOption, offset, limit, true);
            var getGlobalDataRequestParametersTask = CreateGetGlobalDataRequestParameters();
            var systemInformationTask = _ReadOnlySystemInformationProvider.GetValue(default(CancellationToken?));

            // The request parameters must be complete before GetDetails and GetGlobalData can
            // start. The system information task runs across both stages and is awaited only in
            // the second WhenAll.
            await Task.WhenAll(getDetailsRequestParametersTask, getGlobalDataRequestParametersTask).ConfigureAwait(false);
            var getDetailsTask = BTAGlobalDataService.GetDetails(getDetailsRequestParametersTask.Result, default(CancellationToken?));
            var globalDataTask = BTAGlobalDataService.GetGlobalData(getGlobalDataRequestParametersTask.Result, default(CancellationToken?));
            await Task.WhenAll(getDetailsTask, globalDataTask, systemInformationTask).ConfigureAwait(false);
            var systemInformation = systemInformationTask.Result;
            var response = getDetailsTask.Result;

            // A missing response yields a null value, while the later empty-payload cases yield an
            // empty list, so callers can tell the two apart.
            if (response?.Response == null)
            {
                return new Result<IEnumerable<IVOD>>(default(IEnumerable<IVOD>));
            }

            var isError = response.Response.IsError;

            if (isError)
            {
                // If there is an error, return the error
                return new Result<IEnumerable<IVOD>>(BTAErrorConverter.Convert(response.Response.Error));
            }

            var moreBehavensProperties = response.Response.BTAResponse;

            if (moreBehavensProperties == null)
            {
                return new Result<IEnumerable<IVOD>>(new List<IVOD>());
            }

            var movies = moreBehavensProperties.G_Titles;

            // Both Movies and DisplayList must be non-empty, because the display list picks the
            // main titles and the movies supply their details.
            if (movies?.Movies?.Any() != true || movies.DisplayList?.Any() != true)
            {
                return new Result<IEnumerable<IVOD>>(new List<IVOD>());
            }

            var displayList = moreBehavensProperties.G_Titles.DisplayList;
            var linkMap = LinkMainMovieIdsWithTheirCorrespondingVariantIds(displayList);

            // Variant ids shared by several main titles are fetched once. For example, {M1: [a,
            // b], M2: [b, c]} becomes [a, b, c].
            var vodIds = linkMap.SelectMany(x => x.Value).Distinct().ToList();

            var vodVariantDetailsTask = GetMovieVariantDetails(vodIds).ConfigureAwait(false);
            // Item1 holds the variant movies and Item2 their pricing, both merged below.
            var vodVariantsAndPricing = await vodVariantDetailsTask; // It will throw an exception if the task is faulted

            // Prices from the response come before the variant prices in this combined list.
            var priceList = new T_Pricing();
            
            if (moreBehavensProperties.G_Titles?.Pricing?.Any() == true)
            {
                priceList.AddRange(moreBehavensProperties.G_Titles?.Pricing);
            }

            if (vodVariantsAndPricing.Item2?.Any() == true)
            {
                priceList.AddRange(vodVariantsAndPricing.Item2);
            }

            var movieList = moreBehavensProperties.G_Titles?.Movies;

            if (vodVariantsAndPricing.Item1?.Any() == true)
            {
                // The variant movies are appended to the response's own Movies list, not to a
                // copy.
                movieList.AddRange(vodVariantsAndPricing.Item1);
            }

            // Grouping by ExternalId keeps the first movie of each group, so a response movie wins
            // over a variant with the same ExternalId. This also keeps ToDictionary from throwing
            // on duplicate keys.
            var movieMap = movieList
                .GroupBy(movie => movie.MovieDetailLevel100.ExternalId)
                .Select(g => g.First())
                .ToList()
                .ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie); //all moviecodes along with movie

            // Results follow the order of main ids from the display list, and titles that
            // CreateMainVODFromMainVariant cannot build (null) are dropped.
            var result = GetMainMovieIds(displayList).Select(mainMovieId =>
            {
                return CreateMainVODFromMainVariant(mainMovieId, linkMap, movieMap, priceList, globalDataTask.Result, systemInformation);
            }).
            Where(item => item != null).
            ToList();

            return new Result<IEnumerable<IVOD>>(result);
        }
    }
}
