/*
 * Fetches detail data from the BTA global data service and reshapes it in three ways: related
 * variant groups for one VOD variant, movies and pricing for a list of variant ids fetched in
 * batches, and categories gathered from segments. Each method starts its independent requests
 * together and waits on them with Task.WhenAll before reading any result. GetRelatedVariantsAsync
 * tells apart a missing response (null output), an error response (converted error) and an empty
 * title set (empty list).
 */
namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    using Bellelin.API.VODCatalog;
    using Bellelin.BTA.Bridge.TaskBased;
    using Bellelin.API;
    using Bellelin.BTA.Model;
    using Bellelin.BTA.Services;
    using Bellelin.DeviceManagement;
    using Bellelin.TV.API.Model.VODCatalog.Browse.VodPackages;
    using Bellelin.TV.BTAIntegration.Constants;
    using Bellelin.TV.BTAIntegration.Model.VODCatalog.Internal;
    using Bellelin.TV.VODCatalog.API.TaskBased;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Model;
    using Bellelin.BTA.Constants;
    using Bellelin.TV.VODCatalog.API;

    using Bellelin.TV.ChannelLockManagement;
    using Bellelin.TV.Model;
    using VODCatalog;

    public partial class BrowseService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices,
        IBrowseService,
        IVODCatalogBrowseService
    {
        /// <summary>
        /// System information is requested from the start, alongside parameter building, so it
        /// overlaps with both BTA calls.
        /// </summary>
        public async Task<IResult<IEnumerable<IVODVariantGroup>>> GetRelatedVariantsAsync(
            IVODVariant vodVariant,
            CancellationToken? cancellationToken)
        {
            Task<GetDetailsRequestParameters> task = this.CreateGetDetailsRequestParameterWithVod(vodVariant);
            Task<GetGlobalDataRequestParameters> task2 = this.CreateGetGlobalDataRequestParameters();
            Task<ISystemInformation> task3 = this._ReadOnlySystemInformationProvider.GetValue(cancellationToken);
            // Both parameter tasks must finish first, because their results are the inputs of the
            // two BTA calls issued next.
            await Task.WhenAll(task, task2).ConfigureAwait(continueOnCapturedContext: false);
            Task<GetDetailsResult> task4 = base.BTAGlobalDataService.GetDetails(task.Result, cancellationToken);
            Task<GetGlobalDataResult> globalDataTask = base.BTAGlobalDataService.GetGlobalData(task2.Result, cancellationToken);
            await Task.WhenAll(task4, globalDataTask, task3).ConfigureAwait(continueOnCapturedContext: false);
            var systemInformation = task3.Result;
            GetDetailsResult obj = task4.Result;
            // A missing response yields a result whose output is null, whereas a missing
            // BTAResponse below yields an empty list.
            if (obj?.Response == null)
            {
                return new Result<IEnumerable<IVODVariantGroup>>((IEnumerable<IVODVariantGroup>)null);
            }

            if (((BTABaseHttpResponse)obj.Response).IsError)
            {
                return new Result<IEnumerable<IVODVariantGroup>>(ErrorTypeExtensions.Convert(base.BTAErrorConverter,
                    ((BTABaseHttpResponse)obj.Response).Error));
            }

            BTAResponseGetDetail_v4_2 bTAResponse2 = obj.Response.BTAResponse;
            if (bTAResponse2 == null)
            {
                return new Result<IEnumerable<IVODVariantGroup>>(new List<IVODVariantGroup>());
            }
            G_Titles2 val = bTAResponse2.G_Titles;
            // Both Movies and DisplayList must be non-empty; if either is null or empty, an empty
            // list is returned.
            if (val?.Movies?.Any() != true || val?.DisplayList?.Any() != true)
            {
                return new Result<IEnumerable<IVODVariantGroup>>(new List<IVODVariantGroup>());
            }
            // Grouping by ExternalId and keeping the first movie removes duplicates, so
            // ToDictionary does not throw on repeated ids; two movies with id "A" leave only the
            // first in the map.
            Dictionary<string, T_Movie> movieMap = bTAResponse2.G_Titles.Movies
                .GroupBy((T_Movie movie) => movie.MovieDetailLevel100.ExternalId)
                .Select(g => g.First())
                .ToList()
                .ToDictionary((T_Movie movie) => movie.MovieDetailLevel100.ExternalId, (T_Movie movie) => movie);
            // priceList stays null when Pricing is null or empty, and TransformMovie then receives
            // null.
            T_Pricing priceList = null;
            if (bTAResponse2.G_Titles?.Pricing?.Any() == true)
            {
                priceList = bTAResponse2.G_Titles?.Pricing;
            }
            T_DisplayList displayList = obj.Response.BTAResponse.G_Titles.DisplayList;
            // Groups follow the order of the main movie ids in the display list; ids with no movie
            // in the map turn into null and are dropped.
            Result<IEnumerable<IVODVariantGroup>> result = new Result<IEnumerable<IVODVariantGroup>>((from item in GetMainMovieIds(displayList)
                                                                                                      select TransformMainMovie(item)).Where((IVODVariantGroup item) => item != null).ToList());
            return result;
            // Captures movieMap, systemInformation, priceList and displayList, and passes on the
            // source variant's id, transaction id, reference and consumable offer, each null when
            // vodVariant is null.
            Bellelin.BTA.Model.VODCatalog.Internal.VODVariantGroup TransformMainMovie(string id)
            {
                if (!movieMap.TryGetValue(id, out var value))
                {
                    return null;
                }

                return TransformMovie(value, systemInformation, priceList, displayList, vodVariant?.Id, vodVariant?.TransactionId, vodVariant?.Reference, vodVariant?.ConsumableOffer);
            }
        }

        public async Task<(IEnumerable<T_Movie> movies, T_Pricing pricing)> GetPriceMoviesForVariantIds(
            IEnumerable<string> variantIds)
        {
            // Materialized once so the input sequence is enumerated a single time.
            var vodVariantIds = variantIds?.ToList();
            if (vodVariantIds == null || !vodVariantIds.Any())
            {
                // Null or empty input gives (null, null) rather than empty collections.
                return (null, null);
            }

            var retPricing = new T_Pricing();
            // Integer division of each index splits the ids into consecutive chunks; with a
            // maximum of 20 and 45 ids the chunks hold 20, 20 and 5 ids.
            var allPricingRequests = vodVariantIds?.Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / MaxNumberOfGroupedVariantsInRequest)
                .Select(x => x.Select(v => v.Value).ToList())
                .ToList();

            var result = new List<Task<GetDetailsResult>>();
            foreach (List<string> request in allPricingRequests)
            {
                // Parameters are built one chunk at a time, but each GetDetails task is stored
                // without awaiting, so the detail requests run concurrently.
                var requestParameters = await CreateGetDetailsRequestParameterWithMovieIds(request)
                    .ConfigureAwait(continueOnCapturedContext: false);

                result.Add(base.BTAGlobalDataService.GetDetails(requestParameters));
            }

            await Task.WhenAll(result).ConfigureAwait(continueOnCapturedContext: false);
            var totalMovies = new List<T_Movie>();
            foreach (Task<GetDetailsResult> t in result)
            {
                // A batch with an error or without movies is skipped entirely, its pricing
                // included; a null result also fails the Movies check.
                if (t.Result?.Response?.IsError != true
                    && t.Result?.Response?.BTAResponse?.G_Titles?.Movies?.Any() == true)
                {
                    if (t.Result?.Response?.BTAResponse?.G_Titles?.Pricing?.Any() == true)
                    {
                        retPricing.AddRange(t.Result?.Response?.BTAResponse?.G_Titles?.Pricing);
                    }

                    totalMovies.AddRange(t.Result?.Response?.BTAResponse?.G_Titles?.Movies);
                }
            }

            // When every batch is skipped, an empty movie list and empty pricing are returned, not
            // null.
            return (totalMovies, retPricing);
        }

        public async Task<IResult<IEnumerable<ICategory>>> GetSegmentNestedCategoriesAsync(
            IEnumerable<Segment> segments,
            CancellationToken? cancellationToken)
        {
            // Ids for all segments are fetched concurrently; null or empty lists are dropped and
            // ids shared by several segments are kept once.
            IEnumerable<IEnumerable<string>> allIds =
                await Task.WhenAll(segments.Select(GetIdsFromSegment)).ConfigureAwait(continueOnCapturedContext: false);

            var list = allIds.Where(x => x != null && x.Any()).SelectMany(x => x).Distinct().ToList();
            if (list.Any() != true)
            {
                // No ids at all yields a result with null output.
                return new Result<IEnumerable<ICategory>>((IEnumerable<ICategory>)null);
            }

            // Languages are read once and shared by every category request.
            IEnumerable<Language> allLanguages =
                await GetAllLanguages().ConfigureAwait(continueOnCapturedContext: false);

            Language[] languageFilterOptions = null;
            // Category requests run concurrently and results keep the order of the ids; a category
            // is kept only when its result is positive, its output is non-null and no status
            // message has HasError true, a null message collection counting as no error.
            return new Result<IEnumerable<ICategory>>((from result in await Task.WhenAll(list.Select(delegate(string id)
                {
                    GetCategoryOptionList val =
                        new GetCategoryOptionList(id, AppId, allLanguages, languageFilterOptions);
                    return GetCategoryAsync(val, cancellationToken);
                })).ConfigureAwait(continueOnCapturedContext: false)
                where result != null && result.IsPositive() && result.Output != null
                where result.Output.CategoryOptionListMessages == null ||
                      result.Output.CategoryOptionListMessages.All((I_CategoryOptionListMessage message) =>
                          message.StatusMessage.HasError != true)
                select result.Output).ToList());
        }
    }
}
