/*
 * Answers VOD catalog browse requests (categories, subcategories, single titles, title pages, sort
 * options and counts) by building request parameters, calling the global data backend service, and
 * turning backend types into catalog types through the injected converters. Each explicit
 * interface member forwards to a protected virtual method, and most of those call a private helper
 * that talks to the backend. Backend errors become failed results through BTAErrorConverter.
 * Segments are either mapped to one language filter by GetSegmentValue or sent as one request per
 * segment. For title pages, the display list links each main title to its variant ids, the
 * variants are fetched in chunks, and prices from all responses are merged before each title is
 * composed with its variants.
 */
namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using Bellelin.API;
	using Bellelin.BTA.Bridge.Services.TaskBased;
	using Bellelin.BTA.Bridge.TaskBased;
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Services;
	using Bellelin.BTA.Services.TaskBased;
	using Bellelin.Core.Conversion;
	using Bellelin.Core.ComponentSelection.TaskBased;
	using Bellelin.Core.FactoryPattern.TaskBased;
	using Bellelin.Core.Providers.TaskBased;
	using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
	using Bellelin.TV.BTAIntegration.Model;
	using Bellelin.TV.VODCatalog.API;
	using Bellelin.TV.VODCatalog.API.TaskBased;
	using Bellelin.API.VODCatalog;

	public class BrowseService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IBrowseService
	{
		/// <summary>
		/// Upper bound of variant ids per details request in GetMovieVariantDetails; with 48, 100
		/// ids are sent as chunks of 48, 48 and 4. Subclasses can override it to change the chunk
		/// size.
		/// </summary>
		protected virtual int MaxNumberOfGroupedVariantsInRequest { get { return 48; } }
		protected virtual IGlobalDataService BTAGlobalDataService { get; }
		protected virtual IValueProvider<Segment, IEnumerable<string>> RootCategoriesIdProvider { get; }
		protected virtual IValueProvider<Language> UILanguageProvider { get; }
		protected virtual IConfigurationService ConfigurationService { get; }
		protected virtual IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> BTAErrorConverter { get; }
		protected virtual IConverter<Tuple<T_VODCategoryType, string>, ICategory> T_VODCategoryTypeToVODCatalogCategoryConverter { get; }
		protected virtual IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> T_MovieWithVariantsToVodCatalogIVODConverter { get; }
		protected virtual IConverter<Tuple<T_Movie, IEnumerable<IVODVariant>>, IVOD> T_MovieWithVODVariantToVodCatalogIVODConverter { get; }
		protected virtual IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant> T_MovieToVODVariantConverter { get; }
		protected virtual IConverter<T_RentalItem, Price> RentalItemToPriceConverter { get; }

		/// <summary>
		/// Each dependency except the component selector, which goes to the base class, is checked
		/// here and throws ArgumentNullException when null, so the other members use them without
		/// null checks.
		/// </summary>
		public BrowseService(
		   IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
		   IGlobalDataService btaGlobalDataService,
		   IValueProvider<Segment, IEnumerable<string>> rootCategoriesIdProvider,
		   IValueProvider<Language> uiLanguageProvider,
		   IConfigurationService configurationService,
		   IConverter<Tuple<T_VODCategoryType, string>, ICategory> t_VODCategoryTypeToVODCatalogCategoryConverter,
		   IConverter<Bellelin.BTA.Model.Error, Bellelin.API.Error> btaErrorConverter,
		   IConverter<Tuple<T_Movie, IEnumerable<T_Movie>>, IVOD> t_MovieWithVariantsToVodCatalogIVODConverter,
		   IConverter<Tuple<T_Movie, IEnumerable<IVODVariant>>, IVOD> t_MovieWithVODVariantToVodCatalogIVODConverter,
		   IConverter<Tuple<T_Movie, IEnumerable<Price>>, IVODVariant> t_MovieToVODVariantConverter,
		   IConverter<T_RentalItem, Price> rentalItemToPriceConverter)
		   : base(networkSpecificRequestParameterFactoryComponentSelector)
		{
			BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
			RootCategoriesIdProvider = rootCategoriesIdProvider ?? throw new ArgumentNullException(nameof(rootCategoriesIdProvider));
			T_VODCategoryTypeToVODCatalogCategoryConverter = t_VODCategoryTypeToVODCatalogCategoryConverter ?? throw new ArgumentNullException(nameof(t_VODCategoryTypeToVODCatalogCategoryConverter));
			BTAErrorConverter = btaErrorConverter ?? throw new ArgumentNullException(nameof(btaErrorConverter));
			T_MovieWithVariantsToVodCatalogIVODConverter = t_MovieWithVariantsToVodCatalogIVODConverter ?? throw new ArgumentNullException(nameof(t_MovieWithVariantsToVodCatalogIVODConverter));
			T_MovieWithVODVariantToVodCatalogIVODConverter = t_MovieWithVODVariantToVodCatalogIVODConverter ?? throw new ArgumentNullException(nameof(t_MovieWithVODVariantToVodCatalogIVODConverter));
			T_MovieToVODVariantConverter = t_MovieToVODVariantConverter ?? throw new ArgumentNullException(nameof(t_MovieToVODVariantConverter));
			UILanguageProvider = uiLanguageProvider ?? throw new ArgumentNullException(nameof(uiLanguageProvider));
			ConfigurationService = configurationService ?? throw new ArgumentNullException(nameof(configurationService));
			RentalItemToPriceConverter = rentalItemToPriceConverter ?? throw new ArgumentNullException(nameof(rentalItemToPriceConverter));
		}

		/// <summary>
		/// Requests the UI language first and hands the pending task to GetCategoryFromBTA, which
		/// awaits it only after the backend call has answered.
		/// </summary>
		protected virtual async Task<IResult<ICategory>> GetCategory(
		   string categoryId,
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
            var uiLanguageTask = UILanguageProvider.GetValue(null);
			return await GetCategoryFromBTA(categoryId, segments, uiLanguageTask).ConfigureAwait(false);
		}

		protected virtual async Task<IResult<IEnumerable<ICategory>>> GetRootCategories(
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			// Starts one root id lookup per segment, and all of them run together; a null segments
			// argument throws here from Select.
			var categoryIdSegmentsTask = segments.Select(s => RootCategoriesIdProvider.GetValue(s, null)).ToArray();

			// Null id lists from the provider are dropped; if none remain, the result is a
			// successful empty list and no category request is made.
			var results = (await Task.WhenAll(categoryIdSegmentsTask).ConfigureAwait(false))?.Where(item => item != null).ToList();
			if (results == null || !results.Any())
			{
				return new Result<IEnumerable<ICategory>>(new List<ICategory>());
			}

			var collection = new List<string>();
			foreach (var item in results)
			{
				collection.AddRange(item);
			}

			// Ids shared by several segments are fetched once: Dutch giving [a, b] and French
			// giving [b, c] yields a, b, c and three category requests.
			collection = collection.Distinct().ToList();

            // One language task is shared by all category requests, and each awaits the same task.
            // Every request filters by the whole segment set through GetSegmentValue, not by its
            // own segment.
            var uiLanguageTask = UILanguageProvider.GetValue(null);
            var categoriesResults = await Task.WhenAll(collection.Select(id => GetCategoryFromBTA(id, segments, uiLanguageTask))).ConfigureAwait(false);
			// All requests have finished by now; the first failed one in id order decides the
			// error result, and the successful categories are discarded.
			foreach (var item in categoriesResults)
			{
				if (!item.IsSuccessful)
					return new Result<IEnumerable<ICategory>>(item.Error);
			}
			return new Result<IEnumerable<ICategory>>(categoriesResults.Select(o => o.Result));
		}

		/// <summary>
		/// Always succeeds without a backend call, returning the values of the inherited Segments
		/// collection.
		/// </summary>
		protected virtual Task<IResult<IEnumerable<Segment>>> GetSegments(CancellationToken? cancellationToken)
		{
			return Task.FromResult<IResult<IEnumerable<Segment>>>(new Result<IEnumerable<Segment>>(Segments.Values));
		}

		/// <summary>
		/// Only category.Id is read from the category; the segments go on to build one request
		/// each.
		/// </summary>
		protected virtual Task<IResult<IEnumerable<ICategory>>> GetSubCategories(
		   ICategory category,
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			return GetSubCategoriesFromBTA(category.Id, segments);
		}

		protected virtual Task<IResult<IVOD>> GetVOD(
		   IVODId vodId,
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			// Only the concrete VODId type is handled. Any other id type, or null, returns a
			// successful result holding null.
			if (vodId?.GetType() == typeof(VODId))
			{
				// The as-cast always succeeds here because the exact type was checked above, which
				// also excludes subclasses of VODId.
				return GetVODFromBTA(vodId as VODId, segments);
			}
			return Task.FromResult<IResult<IVOD>>(new Result<IVOD>((IVOD)null));
		}

		protected virtual Task<IResult<IEnumerable<IVOD>>> GetVODs(
		   ICategory category,
		   IEnumerable<Segment> segments,
		   IVODSortingOption vodSortingOption,
		   uint offset,
		   uint limit,
		   CancellationToken? cancellationToken)
		{
			// Offset and limit are passed on to the backend as StartIndex and HowMany.
			return GetVODsFromBTA(category, segments, vodSortingOption, offset, limit);
		}

		/// <summary>
		/// Sorting options are read only from the concrete Category type, which carries them. For
		/// any other category the task completes with a null IResult rather than a failed one, and
		/// GetVODsFromBTA treats that as no restriction.
		/// </summary>
		protected virtual async Task<IResult<IEnumerable<IVODSortingOption>>> GetCategorySortingOptions(
		   ICategory category,
		   CancellationToken? cancellationToken)
		{
			var categoryFromBta = category as Category;
			if (categoryFromBta != null)
			{
				return await Task.FromResult<IResult<IEnumerable<IVODSortingOption>>>(new Result<IEnumerable<IVODSortingOption>>(categoryFromBta.VODSortingOptions)).ConfigureAwait(false);
			}
			return await Task.FromResult<IResult<IEnumerable<IVODSortingOption>>>(null).ConfigureAwait(false);
		}

		/// <summary>
		/// Forwards to the private two-argument overload of the same name.
		/// </summary>
		protected virtual Task<IResult<uint>> GetCategoryVODsCount(
		   ICategory category,
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			return GetCategoryVODsCount(category, segments);
		}

		/// <summary>
		/// The explicit interface members only forward to the protected virtual methods, so
		/// subclasses change behaviour by overriding those.
		/// </summary>
		Task<IResult<ICategory>> IBrowseService.GetCategory(
		   string categoryId,
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			return GetCategory(categoryId, segments, cancellationToken);
		}

		Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetRootCategories(
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			return GetRootCategories(segments, cancellationToken);
		}

		Task<IResult<IEnumerable<Segment>>> IBrowseService.GetSegments(CancellationToken? cancellationToken)
		{
			return GetSegments(cancellationToken);
		}

		Task<IResult<IEnumerable<ICategory>>> IBrowseService.GetSubCategories(
		   ICategory category,
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			return GetSubCategories(category, segments, cancellationToken);
		}

		Task<IResult<IVOD>> IBrowseService.GetVOD(
		   IVODId vodId,
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			return GetVOD(vodId, segments, cancellationToken);
		}

		Task<IResult<IEnumerable<IVOD>>> IBrowseService.GetVODs(
		   ICategory category,
		   IEnumerable<Segment> segments,
		   IVODSortingOption vodSortingOption,
		   uint offset,
		   uint limit,
		   CancellationToken? cancellationToken)
		{
			return GetVODs(category, segments, vodSortingOption, offset, limit, cancellationToken);
		}

		Task<IResult<IEnumerable<IVODSortingOption>>> IBrowseService.GetCategorySortingOptions(
		   ICategory category,
		   CancellationToken? cancellationToken)
		{
			return GetCategorySortingOptions(category, cancellationToken);
		}

		Task<IResult<uint>> IBrowseService.GetCategoryVODsCount(
		   ICategory category,
		   IEnumerable<Segment> segments,
		   CancellationToken? cancellationToken)
		{
			return GetCategoryVODsCount(category, segments, cancellationToken);
		}

		/// <summary>
		/// Builds a categories request for the id with the segment language filter, then converts
		/// the matching category using the ISO code of the UI language.
		/// </summary>
		private async Task<IResult<ICategory>> GetCategoryFromBTA(
		   string categoryId,
		   IEnumerable<Segment> segments,
		   Task<Language> uiLanguageTask)
		{
			var requestParameters = await CreateGetCategoriesRequestParameters(categoryId, GetSegmentValue(segments)).ConfigureAwait(false);
			var result = await BTAGlobalDataService.GetCategories(requestParameters).ConfigureAwait(false);
			// A backend error becomes a failed result before the language task is awaited.
			if (result.Response.IsError)
			{
				return new Result<ICategory>(BTAErrorConverter.Convert(result.Response.Error));
			}

			// The response may list several categories; only the one whose ExternalCategoryId
			// equals the requested id is used. When none matches or BTAResponse is null, null is
			// handed to the converter.
			var nonFormattedCategory = result.Response.BTAResponse?.Category.FirstOrDefault(c => c.ExternalCategoryId == categoryId);

            var uiLanguage = await uiLanguageTask.ConfigureAwait(false);
			return new Result<ICategory>(T_VODCategoryTypeToVODCatalogCategoryConverter.Convert(new Tuple<T_VODCategoryType, string>(nonFormattedCategory, uiLanguage.ISOLanguage)));
		}

		/// <summary>
		/// Sends one categories request per segment, each with that segment's Value as language, so
		/// subcategories are gathered separately for each segment and then merged.
		/// </summary>
		private async Task<IResult<IEnumerable<ICategory>>> GetSubCategoriesFromBTA(
		   string categoryId, IEnumerable<Segment> segments)
		{
			var requestParameters = await Task.WhenAll(
				segments.Select(s =>
					CreateGetCategoriesRequestParameters(categoryId, s.Value))).ConfigureAwait(false);

			// All requests run together; an error in any response fails the whole call, even when
			// the others succeeded.
			var results = await Task.WhenAll(requestParameters.Select(r => BTAGlobalDataService.GetCategories(r))).ConfigureAwait(false);
			foreach (var item in results)
			{
				if (item.Response.IsError)
				{
					return new Result<IEnumerable<ICategory>>(BTAErrorConverter.Convert(item.Response.Error));
				}
			}

			// Categories are collected in segment order, so when two segments return the same
			// ExternalCategoryId, the grouping below keeps the first segment's entry. Entries
			// carrying the requested id itself are removed, leaving only the other categories.
			var categories = new List<T_VODCategoryType>();
			foreach (var item in results)
			{
				if (item.Response.BTAResponse?.Category != null)
					categories.AddRange(item.Response.BTAResponse.Category);
			}

			// removing duplicates
			categories = categories.GroupBy(c => c.ExternalCategoryId).Select(g => g.First()).Where(c => c.ExternalCategoryId != categoryId).ToList();

            // Conversion is deferred because Select is lazy, so the converter runs when the caller
            // enumerates the result.
            var uiLanguage = await UILanguageProvider.GetValue(null).ConfigureAwait(false);
			return new Result<IEnumerable<ICategory>>(categories.Select(c => T_VODCategoryTypeToVODCatalogCategoryConverter.Convert(new Tuple<T_VODCategoryType, string>(c, uiLanguage.ISOLanguage))));
		}

		/// <summary>
		/// Maps segments to one language filter. Both Dutch and French give a shared value, Dutch
		/// alone gives "nl", French alone gives "fr", and any other non-empty set gives an empty
		/// string. Null or empty input gives null, which CreateGetDetailsRequestParameters treats
		/// as no language.
		/// </summary>
		private string GetSegmentValue(
		   IEnumerable<Segment> segments)
		{
			string filter = null;

			if (segments == null || !segments.Any())
			{
				return filter;
			}

			// Dutch with French is checked first, so a set holding both never falls into the
			// single-language branches.
			if (segments.Contains(Segment.Dutch) && segments.Contains(Segment.French))
				filter = "XX";
			else if (segments.Contains(Segment.Dutch))
				filter = "nl";
			else if (segments.Contains(Segment.French))
				filter = "fr";
			else
				filter = "";

			return filter;
		}

		/// <summary>
		/// Fetches the main title and its listed variants in one details request with prices, then
		/// composes a single IVOD. A missing main id, an empty answer or a main title absent from
		/// the answer each give a successful null result.
		/// </summary>
		private async Task<IResult<IVOD>> GetVODFromBTA(
		   VODId vodId,
		   IEnumerable<Segment> segments)
		{
			if (vodId?.MainVoidId == null)
				return new Result<IVOD>((IVOD)null);

			// call btaGlobalData
			var contentselectors = GetSegmentValue(segments);
			var requestParameters = await CreateGetDetailsRequestParameterWithMovieIds(vodId, contentselectors).ConfigureAwait(false);
			var result = await BTAGlobalDataService.GetDetails(requestParameters).ConfigureAwait(false);

			if (result?.Response?.IsError == true)
				return new Result<IVOD>(BTAErrorConverter.Convert(result.Response.Error));

			var movies = result.Response?.BTAResponse?.G_Titles?.Movies;
			if (movies == null || !movies.Any())
				return new Result<IVOD>((IVOD)null);

			// determine main
			var mainId = vodId.MainVoidId;
			// The main title is found by ExternalId, so variants in the same answer are not taken
			// for it. If the answer lacks the main id, nothing is returned even when variants are
			// present.
			var mainMovie = movies.FirstOrDefault(m => m.MovieDetailLevel100.ExternalId == mainId);
			if (mainMovie == null)
				return new Result<IVOD>((IVOD)null);

			var linkMap = new Dictionary<string, IEnumerable<string>>();

			// The link map holds only the requested main id, paired with the variant ids from the
			// VODId itself rather than from the backend answer.
			linkMap[vodId.MainVoidId] = vodId.VariantsVodIds;

			var priceList = new T_Pricing();
			// get pricing from main movie
			if (result != null && result.Response.BTAResponse.G_Titles.Pricing?.Any() == true)
			{
				// Prices from this single response serve both the main title and its variants;
				// ComposeMovieVariant later keeps only the prices for each id.
				priceList.AddRange(result?.Response?.BTAResponse?.G_Titles?.Pricing);
			}
			// return mainmovie + variants
			var movieMap = movies.GroupBy(movie => movie.MovieDetailLevel100.ExternalId).Select(g => g.First()).ToList().ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie);

			// Duplicate ExternalIds keep their first movie, so ToDictionary never sees a repeated
			// key. The main title is then composed with whichever of its variants appear in this
			// map.
			return new Result<IVOD>(ComposeMovieWithVariants(mainMovie, linkMap[vodId.MainVoidId], movieMap, priceList));
		}

		/// <summary>
		/// Counts titles by asking for at most one item per request, without prices, and summing
		/// each response's DisplayList.TotalDisplayItems.
		/// </summary>
		private async Task<IResult<uint>> GetCategoryVODsCount(
		   ICategory category,
		   IEnumerable<Segment> segments)
		{
			GetDetailsRequestParameters[] getDetailsRequestsParameters;
			// Null segments, or a set with both Dutch and French, send a single request with no
			// language. Otherwise there is one request per segment with its Value, so {Dutch}
			// gives one request and its total. A non-null empty set sends no request and yields 0.
			if (segments == null || (segments.Contains(Segment.Dutch) && segments.Contains(Segment.French)))
			{
				var getDetailsRequestsParametersTasks
					= CreateGetDetailsRequestParameterWithCategory(category.Id, null, null, 0, 1, false);
				getDetailsRequestsParameters = await Task.WhenAll(getDetailsRequestsParametersTasks).ConfigureAwait(false);
			}
			else
			{
				var getDetailsRequestsParametersTasks
				   = segments.Select(s => CreateGetDetailsRequestParameterWithCategory(category.Id, s.Value, null, 0, 1, false));
				getDetailsRequestsParameters = await Task.WhenAll(getDetailsRequestsParametersTasks).ConfigureAwait(false);
			}

			var getDetailsTask = getDetailsRequestsParameters.Select(o => BTAGlobalDataService.GetDetails(o));
			var getDetailsResults = await Task.WhenAll(getDetailsTask).ConfigureAwait(false);
			// Any failing response fails the whole count.
			foreach (var item in getDetailsResults)
			{
				if (item.Response.IsError)
				{
					return new Result<uint>(BTAErrorConverter.Convert(item.Response.Error));
				}
			}

			uint vodCount = 0;
			// Totals are added as uint; a response without a DisplayList adds nothing.
			foreach (var getDetailsResult in getDetailsResults)
				if (getDetailsResult.Response.BTAResponse.DisplayList != null)
					vodCount += (uint)getDetailsResult.Response.BTAResponse.DisplayList.TotalDisplayItems;
			return new Result<uint>(vodCount);
		}

		/// <summary>
		/// Loads one page of titles in a category. The category request returns main titles and a
		/// display list naming their variants; the variants are then fetched in chunks, and each
		/// main title is composed with its variants and their prices.
		/// </summary>
		private async Task<IResult<IEnumerable<IVOD>>> GetVODsFromBTA(
		   ICategory category,
		   IEnumerable<Segment> segments,
		   IVODSortingOption vodSortingOption,
		   uint offset,
		   uint limit)
		{
			// When a sorting option is given and the category declares options, a name not among
			// them ends the call with a successful null result before any backend request.
			// Categories without known options accept any name.
			if (vodSortingOption != null)
			{
				var sortingOptions = await GetCategorySortingOptions(category, null).ConfigureAwait(false);
				if (sortingOptions?.Result?.Any() == true && sortingOptions.Result.All(a => a.Name != vodSortingOption.Name))
					return new Result<IEnumerable<IVOD>>((IEnumerable<IVOD>)null);
			}

			// call btaGlobalData
			var contentselectors = GetSegmentValue(segments);
			// The same language filter is reused for the variant requests below, so the variants
			// are asked for in the main titles' language.
			var requestParameters = await CreateGetDetailsRequestParameterWithCategory(category.Id, contentselectors, vodSortingOption, offset, limit, true).ConfigureAwait(false);
			var result = await BTAGlobalDataService.GetDetails(requestParameters).ConfigureAwait(false);

			if (result?.Response == null)
			{
				return new Result<IEnumerable<IVOD>>((IEnumerable<IVOD>)null);
			}

			if (result.Response.IsError)
			{
				return new Result<IEnumerable<IVOD>>(BTAErrorConverter.Convert(result.Response.Error));
			}

			// Without both movies and a display list there is nothing to pair, so an empty list is
			// returned instead of null.
			if (result?.Response?.BTAResponse?.G_Titles?.Movies?.Any() != true
				|| result?.Response?.BTAResponse?.G_Titles?.DisplayList?.Any() != true)
				return new Result<IEnumerable<IVOD>>(new List<IVOD>());

			var displayList = result.Response.BTAResponse.G_Titles.DisplayList;
			// Each main id maps to the ExtRef ids found in its own display item.
			var linkMap = LinkMainMovieIdsWithTheirCorrespondingVariantIds(displayList);

			// Variants shared by several main titles are fetched once.
			var allVariantIds = linkMap.SelectMany(x => x.Value).Distinct();
			var allMoviesAndPriceResult = await GetMovieVariantDetails(allVariantIds, contentselectors).ConfigureAwait(false);

			// Prices from the category response and from the variant responses go into one list;
			// ComposeMovieVariant picks each title's prices by Ref or ExtRef.
			var priceList = new T_Pricing();
			// add prices from mainmovies
			if (result != null && result.Response.BTAResponse.G_Titles.Pricing?.Any() == true)
			{
				priceList.AddRange(result?.Response?.BTAResponse?.G_Titles?.Pricing);
			}
			// add prices from variants
			if (allMoviesAndPriceResult.Item2?.Any() == true)
			{
				priceList.AddRange(allMoviesAndPriceResult.Item2);
			}

			// Variant movies are appended to the movie list taken from the category response
			// itself, so the main titles come first.
			var movies = result?.Response?.BTAResponse?.G_Titles?.Movies;
			if (allMoviesAndPriceResult.Item1?.Any() == true)
			{
				movies.AddRange(allMoviesAndPriceResult.Item1);

			}

			// Keeping the first movie per ExternalId means a main title's entry from the category
			// response wins over the same id from a variant response, and ToDictionary sees no
			// duplicates.
			var movieMap = movies.GroupBy(movie => movie.MovieDetailLevel100.ExternalId).Select(g => g.First()).ToList().ToDictionary(movie => movie.MovieDetailLevel100.ExternalId, movie => movie);

			// Main ids are taken in display-list order, so the result keeps the backend's sort
			// order. Main ids absent from the returned movies are skipped.
			return new Result<IEnumerable<IVOD>>(GetMainMovieIds(displayList).Select(mainMovieId => ComposeMovieWithVariants(movieMap.ContainsKey(mainMovieId) ? movieMap[mainMovieId] : null, linkMap[mainMovieId], movieMap, priceList)).Where(Item => Item != null).ToList());
		}

		/// <summary>
		/// The base class supplies the network-specific parameters, and the lambda wraps them in a
		/// categories request with the Screen selection and with UnlockedPackagesOnly and HDCapable
		/// set. A null language is assigned as it is.
		/// </summary>
		protected virtual Task<GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters(
		   string id,
		   string contentLanguage)
		{
			return CreateNetworkSpecificRequestParameters
			   (networkSpecificRequestParameters =>
				new GetCategoriesRequestParameters(networkSpecificRequestParameters)
				{
					CategoryId = id,
					Selection = Fc_Selection.Screen,
					Language = contentLanguage,
					UnlockedPackagesOnly = true,
					HDCapable = true
				});
		}

		/// <summary>
		/// A null language leaves Language at its default instead of assigning it. Both branches
		/// then get the same InvoicePrices and HDCapable values, set after the base factory
		/// returns.
		/// </summary>
		protected virtual async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(
		   string contentLanguage, bool? includePrices
		   )
		{
            GetDetailsRequestParameters getDetailsRequestParameters;
			if (contentLanguage == null)
			{
                getDetailsRequestParameters = await CreateNetworkSpecificRequestParameters
				   (networkSpecificRequestParameters =>
					new GetDetailsRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(false);
			}
			else
			{
                getDetailsRequestParameters = await CreateNetworkSpecificRequestParameters
				   (networkSpecificRequestParameters =>
					new GetDetailsRequestParameters(networkSpecificRequestParameters)
					{
						Language = contentLanguage
					}).ConfigureAwait(false);
			}
            getDetailsRequestParameters.InvoicePrices = includePrices;
			getDetailsRequestParameters.HDCapable = true;

            return getDetailsRequestParameters;
		}

		/// <summary>
		/// Puts the main id first and then any variants, so one request returns the main title
		/// together with its variants, always with prices.
		/// </summary>
		private async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithMovieIds(VODId vodId, string contentLanguage)
		{
			var ids = new List<string>();
			ids.Add(vodId.MainVoidId);
			if (vodId.VariantsVodIds != null)
			{
				ids.AddRange(vodId.VariantsVodIds);
			}
            var requestParameters = await CreateGetDetailsRequestParameters(contentLanguage, true).ConfigureAwait(false);
            requestParameters.ExternalIds = ids;
            return requestParameters;
		}

		/// <summary>
		/// Copies the chunk into a new list for the request's ExternalIds; GetMovieVariantDetails
		/// uses it for each chunk of variant ids.
		/// </summary>
		private async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithMovieIds(IEnumerable<string> vodIds, string contentLanguage)
		{
			var ids = new List<string>();
			ids.AddRange(vodIds);

            var requestParameters = await CreateGetDetailsRequestParameters(contentLanguage, true).ConfigureAwait(false);
			requestParameters.ExternalIds = ids;
			return requestParameters;
		}

		/// <summary>
		/// Offset and limit go through checked casts, so a value above int.MaxValue throws
		/// OverflowException instead of wrapping to a negative index.
		/// </summary>
		private async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithCategory(string categoryId,
			string contentLanguage,
			IVODSortingOption vodSortingOption,
			uint offset,
			uint limit,
			bool includePrices)
		{
            var requestParameters = await CreateGetDetailsRequestParameters(contentLanguage, includePrices).ConfigureAwait(false);
			requestParameters.CategoryId = categoryId;

			// An unknown option name sets Sort to null through the converter; no option at all
			// leaves Sort as it was.
			if (vodSortingOption != null)
            	requestParameters.Sort = ConvertSortingOptionToBtaFcSort(vodSortingOption);

			requestParameters.StartIndex = checked((int)offset);
			requestParameters.HowMany = checked((int)limit);
			requestParameters.UnlockedPackagesOnly = true;
			return requestParameters;
		}

		/// <summary>
		/// Maps the option's Name to the backend sort by exact, case-sensitive string match; any
		/// other name returns null.
		/// </summary>
		private static Fc_Sort ConvertSortingOptionToBtaFcSort(IVODSortingOption source)
		{
			Fc_Sort sortingName = null;
			switch (source.Name)
			{
				case "categoryPrimary":
					sortingName = Fc_Sort.CategoryPrimary;
					break;
				case "sortName":
					sortingName = Fc_Sort.SortName;
					break;
				case "pureSortName":
					sortingName = Fc_Sort.PureSortName;
					break;
				case "pureDateTimeRev":
					sortingName = Fc_Sort.PureDateTimeReverse;
					break;
				case "pureReleaseDateRev":
					sortingName = Fc_Sort.PureReleaseDateReverse;
					break;
				case "pureEndDateTime":
					sortingName = Fc_Sort.PureEndDateTime;
					break;
				case "DateTimeReverse":
					sortingName = Fc_Sort.DateTimeReverse;
					break;
				case "mostRented":
					sortingName = Fc_Sort.MostRented;
					break;
			}
			return sortingName;
		}

		/// <summary>
		/// Each display item is scanned for its first movie reference with a Ref, taken as the main
		/// id, and each reference with an ExtRef becomes one of its variants. Items without such a
		/// Ref are skipped, and a main id seen twice keeps the later item's variants.
		/// </summary>
		private Dictionary<string, IEnumerable<string>> LinkMainMovieIdsWithTheirCorrespondingVariantIds(T_DisplayList displayList)
		{
			Dictionary<string, IEnumerable<string>> variantAssocMainMovieIdMap = new Dictionary<string, IEnumerable<string>>();
			if (displayList != null)
			{
				foreach (var item in (List<T_DisplayItem>)displayList)
				{
					var mainMovieId = item.FirstOrDefault(item1 => item1 is T_Movie_ref && ((T_Movie_ref)item1).Ref != null) as T_Movie_ref;
					if (mainMovieId != null)
					{
						var key = mainMovieId.Ref;
						// The variant sequence is lazy and is enumerated only when the map entry
						// is read.
						var value = item.Where(item1 => item1 is T_Movie_ref && ((T_Movie_ref)item1).ExtRef != null)
			.Select(extRef => (extRef as T_Movie_ref).ExtRef);
						variantAssocMainMovieIdMap[key] = value;
					}
				}
			}
			return variantAssocMainMovieIdMap;
		}

		/// <summary>
		/// Uses the same first-Ref rule as LinkMainMovieIdsWithTheirCorrespondingVariantIds, so
		/// each id returned here is a key in that map. The order follows the display list.
		/// </summary>
		private IEnumerable<string> GetMainMovieIds(T_DisplayList displayList)
		{
			if (displayList == null)
				return new List<string>();

			return displayList.Select(displayItem => displayItem.FirstOrDefault(item => item is T_Movie_ref && ((T_Movie_ref)item).Ref != null))
				.Where(displayItem => displayItem != null)
				.Select(movieRref => (movieRref as T_Movie_ref).Ref).ToList();
		}

		/// <summary>
		/// Builds one IVOD from the main movie and the ids of its variants, with the main movie
		/// itself as the first variant. Without a main ExternalId it returns null, which
		/// GetVODsFromBTA filters out.
		/// </summary>
		private IVOD ComposeMovieWithVariants(T_Movie movie, IEnumerable<string> variants, Dictionary<string, T_Movie> movieMap, T_Pricing priceList)
		{
			IVOD mainMovie = null;
			if (movie?.MovieDetailLevel100?.ExternalId == null)
				return mainMovie;

			var listOfMovies = new List<string>();
			listOfMovies.Add(movie.MovieDetailLevel100.ExternalId);
			if (variants != null && variants.Any())
				listOfMovies.AddRange(variants);

			// Ids missing from the movie map are dropped. The sequence is lazy and is evaluated
			// only when the converter reads it.
			var variantsComposed = listOfMovies.Select(movieId => ComposeMovieVariant(movieId, movieMap, priceList)).Where(variant => variant != null);
			return T_MovieWithVODVariantToVodCatalogIVODConverter.Convert(new Tuple<T_Movie, IEnumerable<IVODVariant>>(movie, variantsComposed));
		}

		/// <summary>
		/// A price belongs to a variant when its MovieRef's Ref or ExtRef equals the variant id; a
		/// null price list hands null prices to the converter.
		/// </summary>
		private IVODVariant ComposeMovieVariant(string variantId, Dictionary<string, T_Movie> movieMap, T_Pricing priceList)
		{
			IVODVariant composedVariant = null;
			if (string.IsNullOrWhiteSpace(variantId) || movieMap == null || !movieMap.Any() || !movieMap.ContainsKey(variantId))
				return composedVariant;

			// filter out prices relative to a specific variant
			var relativeToVariantPrices = priceList != null ? priceList.Where(price => price?.MovieRef?.Ref == variantId || price?.MovieRef?.ExtRef == variantId) : null;

			return T_MovieToVODVariantConverter.Convert(new Tuple<T_Movie, IEnumerable<Price>>(movieMap[variantId], relativeToVariantPrices));
		}

		/// <summary>
		/// Overload that takes prices from the movie's own rental items, converting each non-null
		/// T_RentalItem, instead of from a shared price list.
		/// </summary>
		private IVODVariant ComposeMovieVariant(string variantId, Dictionary<string, T_Movie> movieMap)
		{
			IVODVariant composedVariant = null;
			if (string.IsNullOrWhiteSpace(variantId) || movieMap == null || !movieMap.Any() || !movieMap.ContainsKey(variantId))
				return composedVariant;

			var pricesOfVariant = movieMap[variantId]?.MovieDetailLevel100?.RentalItems?.Where(price => price?.T_RentalItem != null).Select(price => RentalItemToPriceConverter.Convert(price.T_RentalItem));
			return T_MovieToVODVariantConverter.Convert(new Tuple<T_Movie, IEnumerable<Price>>(movieMap[variantId], pricesOfVariant));
		}

		/// <summary>
		/// Fetches variant details in chunks. Each chunk's parameters are built in turn, the
		/// requests then run concurrently, and only successful responses that hold movies add
		/// movies and prices.
		/// </summary>
		private async Task<(IEnumerable<T_Movie>, T_Pricing)> GetMovieVariantDetails(IEnumerable<string> variantIds, string contentLanguage)
		{
			if (variantIds == null || !variantIds.Any())
				return (null, null);

			var priceList = new T_Pricing();
			// construct a filter to retrieve the details of the variants VODs
			var idChunks = variantIds.Select((x, i) => new { Index = i, Value = x }).GroupBy(x => x.Index / MaxNumberOfGroupedVariantsInRequest).Select(x => x.Select(v => v.Value).ToList()).ToList();
			var requests = new List<Task<GetDetailsResult>>();
			foreach (var chunk in idChunks)
			{
				var request = await CreateGetDetailsRequestParameterWithMovieIds(chunk, contentLanguage).ConfigureAwait(false);
				requests.Add(BTAGlobalDataService.GetDetails(request));
			}
			await Task.WhenAll(requests).ConfigureAwait(false);
			var movies = new List<T_Movie>();
			// Failed or empty responses are skipped without error, so their variants have no
			// details and are dropped during composition.
			foreach (var item in requests)
			{
				if (item.Result?.Response?.IsError == false && item.Result?.Response?.BTAResponse?.G_Titles?.Movies?.Any() == true)
				{
					if (item.Result?.Response?.BTAResponse?.G_Titles?.Pricing?.Any() == true)
					{
						priceList.AddRange(item.Result?.Response?.BTAResponse?.G_Titles?.Pricing);
					}
					movies.AddRange(item.Result?.Response?.BTAResponse?.G_Titles?.Movies);
				}
			}

			return (movies, priceList);
		}
	}
}
