/*
 * Fetches VOD catalog data from the BTA global-data service and turns it into variant groups,
 * variants or VOD lists for a category or a set of variant ids. Each method builds its request
 * parameters asynchronously and runs the BTA call alongside the system-information lookup, and
 * where needed the global-data lookup, awaiting them together. It then maps the response through
 * helper converters. GetVODs pages through GetVODsFromBTA in batches capped by VODRetrievalLimit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Bridge.Model.Helpers;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Tools;
using Bellelin.BTA.Bridge.Factory.Services;
using Bellelin.BTA.SDK;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Model.Converters;
using Bellelin.TV.BTAIntegration.Model.Generators;
using Bellelin.TV.BTAIntegration.Model.Updaters;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.Termsconditions;
using Bellelin.TV.Media;
using Bellelin.TV.Model;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.Subscription.API.Entitlements;
using Bellelin.TV.VODCatalog;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.VODCatalog.Implementation.TaskBased;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
	public partial class BrowseService
	{
		public async Task<Bellelin.API.IResult<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>> GetMainMovies(ICategory category, IEnumerable<Segment> segments, Bellelin.API.VODCatalog.IVODSortingOption vodSortingOption, uint offset, uint limit)
		{
			if (category == null) throw new ArgumentNullException(nameof(category));

			// A given sorting option is checked against the category's own options. If the
			// category lists any options and none has the same Order, a null payload is returned
			// before BTA is called. A null or empty option list skips the check.
			if (vodSortingOption != null)
			{
				var defaultSortingOption = await this.GetCategorySortingOptions(category).ConfigureAwait(false);

				if (defaultSortingOption?.Result != null && defaultSortingOption.Result.Any() && defaultSortingOption.Result.All(item => item?.Order != vodSortingOption.Order))
				{
					return new Result<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>((IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>)null);
				}
			}

			var segment = GetSegmentValue(segments);

			var getDetailsRequestParameterWithCategory = CreateGetDetailsRequestParameterWithCategory(
															category?.Id,
															segment, vodSortingOption,
															offset,
															limit,
															true);

			var globalDataRequestParameters = CreateGetGlobalDataRequestParameters();

			var systemInformationTask = this._ReadOnlySystemInformationProvider.GetValue();

			// GetDetails and GetGlobalData need the built parameters, so both builders must finish
			// first. The system-information task keeps running and is awaited in the second
			// WhenAll.
			await Task.WhenAll(new Task[] { getDetailsRequestParameterWithCategory, globalDataRequestParameters }).ConfigureAwait(false);

			var result = this.BTAGlobalDataService.GetDetails(getDetailsRequestParameterWithCategory.Result);
			var globalDataTask = this.BTAGlobalDataService.GetGlobalData(globalDataRequestParameters.Result);

			await Task.WhenAll(new Task[] { result, globalDataTask, systemInformationTask }).ConfigureAwait(false);

			var systemInformation = systemInformationTask.Result;

			var getDetailsResult = result.Result;

			// A missing result or response gives a null payload. This differs from the empty list
			// returned below when the response body or its titles are missing.
			if (getDetailsResult == null || getDetailsResult?.Response == null)
			{
				return new Result<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>((IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>)null);
			}

			if (getDetailsResult.Response.IsError)
			{
				return new Result<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>(this.BTAErrorConverter.Convert(getDetailsResult.Response.Error));
			}

			var getDetailResponse = getDetailsResult.Response?.BTAResponse;

			if (getDetailResponse == null) return new Result<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>(new List<Bellelin.API.VODCatalog.IVODVariantGroup>());

			// Both Movies and DisplayList must be non-empty; if either is null or empty, the
			// result is an empty list.
			if ((getDetailResponse.G_Titles?.Movies?.Any() != true) ||
				(getDetailResponse.G_Titles?.DisplayList?.Any() != true))
			{
				return new Result<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>(new List<Bellelin.API.VODCatalog.IVODVariantGroup>());
			}

			// Grouping by ExternalId and keeping the first entry lets ToDictionary succeed, since
			// it throws on a repeated key.
			var movieMap = getDetailResponse.G_Titles.Movies
				.GroupBy(movie => movie.MovieDetailLevel100.ExternalId)
				.Select(g => g.First())
				.ToList()
				.ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie); //movieId is duplicated when multiple CA
			// An empty pricing list becomes null, so later code sees a single no-price case.
			var priceList = getDetailResponse.G_Titles?.Pricing?.Any() == true ? getDetailResponse.G_Titles?.Pricing : null;

			var displayList = getDetailsResult.Response.BTAResponse.G_Titles.DisplayList;

			// Output order follows the ids from GetMainMovieIds. Ids with no matching movie are
			// dropped: display ids A, B, C with movies A and C give groups A and C.
			return new Result<IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>>(
				GetMainMovieIds(displayList)
				.Select(movieId =>
				{
					if (!movieMap.ContainsKey(movieId)) return null;

					var detail = movieMap[movieId];

					return new VODVariantGroup(
						this.GetVODVariants(detail, detail.MovieDetailLevel100.Ratings?.G_Ratings, priceList, systemInformation, globalDataTask.Result),
						detail, detail.StandardId);
				})
				.Where(item => item != null)
				.ToList() as IEnumerable<Bellelin.API.VODCatalog.IVODVariantGroup>
			);
		}

		public async Task<Bellelin.API.IResult<IEnumerable<IVODVariant>>> GetVODVariants(IEnumerable<IVODVariantId> vodVariantIds)
		{
			// An empty collection throws ArgumentNullException too, not only null.
			if (vodVariantIds == null || !vodVariantIds.Any())
			{
				throw new ArgumentNullException(nameof(vodVariantIds));
			}

			var vodVariantIdsList = vodVariantIds.Select(vodVariant => vodVariant.Id).ToList();

			var getMoviesTask = this.GetMovieVariantDetails(vodVariantIdsList);
			var globalDataRequestParameters = CreateGetGlobalDataRequestParameters();

			var systemInformationTask = this._ReadOnlySystemInformationProvider.GetValue();
			await Task.WhenAll(new Task[] { getMoviesTask, globalDataRequestParameters, systemInformationTask }).ConfigureAwait(false);
			var systemInformation = systemInformationTask.Result;

			// The global-data request can only start once its parameters are built, so it runs
			// after the first WhenAll.
			var globalData = await this.BTAGlobalDataService.GetGlobalData(globalDataRequestParameters.Result).ConfigureAwait(false);

			var (movies, priceList) = getMoviesTask.Result;

			// Variants for which GetVODVariant returns null are removed; a null movie list leaves
			// the payload null.
			return new Result<IEnumerable<IVODVariant>>(movies?.Select(movie => GetVODVariant(movie, movie.MovieDetailLevel100.Ratings?.G_Ratings, priceList, systemInformation)).Where(vodVariant => vodVariant != null).ToList());
		}

		public async Task<Bellelin.API.IResult<IEnumerable<IVOD>>> GetVODs(ICategory category, IEnumerable<Segment> segments, Bellelin.API.VODCatalog.IVODSortingOption vodSortingOption, uint offset, uint limit)
		{
			var vods = new List<IVOD>();
			var segmentList = segments.ToList();

			// A limit of zero means no cap.
			limit = limit == 0 ? uint.MaxValue : limit;

			uint retrievedCount = 0;
			uint lastBatchCount = uint.MaxValue;

			// Loops while fewer than limit items are retrieved and the last batch was full;
			// lastBatchCount starts at MaxValue so the first pass runs. With limit 250 and
			// VODRetrievalLimit 100, batches of 100, 100 and 50 are requested. If the second
			// returns only 60, the loop ends with 160 items.
			while (retrievedCount < limit && lastBatchCount >= this.VODRetrievalLimit)
			{
				// Asks for the remaining count or VODRetrievalLimit, whichever is smaller.
				var batchSize = limit - retrievedCount > this.VODRetrievalLimit ? this.VODRetrievalLimit : limit - retrievedCount;

				var batchResult = await this.GetVODsFromBTA(category, segmentList, vodSortingOption, offset + retrievedCount, batchSize).ConfigureAwait(false);
				var batch = batchResult?.Result?.ToList();

				// A failed or null batch is returned as is, and items from earlier batches are
				// discarded.
				if (batchResult == null || !batchResult.IsSuccessful) return batchResult;

				if (batch != null) vods.AddRange(batch);

				lastBatchCount = (uint)(batch?.Count ?? 0);
				retrievedCount += lastBatchCount;
			}

			return new Result<IEnumerable<IVOD>>(vods);
		}
	}
}
