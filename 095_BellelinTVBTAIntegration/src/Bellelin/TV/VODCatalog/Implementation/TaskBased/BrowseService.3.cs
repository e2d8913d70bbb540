namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using Bellelin.API.VODCatalog;
	using Bellelin.BTA.Bridge.TaskBased;
	using Bellelin.BTA.Model;
	using Bellelin.BTA.Services;
	using Bellelin.BTA.Services.VODCatalog;
	using Bellelin.Core.Diagnostics;
	using Bellelin.Core.Enumeration;
	using Bellelin.Core.Identification;
	using Bellelin.DeviceManagement;
	using Bellelin.TV.BTAIntegration.Model;
	using Bellelin.TV.CDNIntegration;
	using Bellelin.TV.EPGCDN.SDK;
	using Bellelin.TV.Subscription.API.TaskBased;
	using Bellelin.TV.VODCatalog.API;
	using Bellelin.TV.VODCatalog.API.TaskBased;

	using VODCatalogTaskBasedAPI = Bellelin.TV.VODCatalog.API.TaskBased;

	public partial class BrowseService :
		BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices,
		VODCatalogTaskBasedAPI.IBrowseService,
		Bellelin.API.VODCatalog.IVODCatalogBrowseService
	{
		#region IBrowseService

		Task<string> VODCatalogTaskBasedAPI.IBrowseService.ResolvePrimaryMovieId(string seriesId, string language)
		{
			var startIndex = 0u;
			var howMany = 1u;
			var externalId = 1;
			var selection = Fc_Selection.Screen;
			var countryId = "BE";

			return this.ResolvePrimaryMovieId(seriesId, language, startIndex, howMany, externalId, selection, countryId);
		}

		Task<IEnumerable<IVODSortingOption>> VODCatalogTaskBasedAPI.IBrowseService.GetAvailableSortingOptions(bool loadData)
		{
			return this.GetAvailableSortingOptions(loadData: loadData);
		}

		async Task<IVODVariantGroup> VODCatalogTaskBasedAPI.IBrowseService.GetVODVariantGroup(
			string vodId,
			bool includePrices,
			bool includeLinksContent)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				GetDetailsRequestParameters getDetailsRequestParameters =
					await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

				getDetailsRequestParameters.ExternalIds = new List<string>() { vodId };

				GetDetailsResult getDetailsResult =
					await this.BTAGlobalDataService.GetDetails(getDetailsRequestParameters).ConfigureAwait(false);

				Dictionary<string, T_Movie> movieMap = Arg.MustNotBeNull(
					getDetailsResult.Movies,
					errorMessage: $"getDetailsResult.Movies == null for VODIds='{vodId}'");

				T_Pricing priceList = getDetailsResult.Prices;

				_ = movieMap.TryGetValue(vodId, out T_Movie vodMovie);

				T_DisplayList displayList = getDetailsResult.Display;

				IEnumerable<string> vodVariantIds = this.ExtractVODVariantIdsForMovie(vodId, displayList);

				IEnumerable<Price> vodMoviePriceList = priceList?.Where(price => price?.MovieRef?.Ref == vodId);

				Task<GetGlobalDataResult> globalDataTask = this.BTAGlobalDataService.GetGlobalData(Language: this.ContentLanguage, ReturnAssetsUrl: true);

				ISystemInformation systemInformation = this.Services.DevicesDiscovery.GetSystemInformation();

				return this.ComposeVODVariantGroup(
					vodMovie,
					vodVariantIds,
					vodMoviePriceList,
					globalDataTask.Result,
					systemInformation);
			}
		}

		async Task<IEnumerable<IVODVariantGroup>> VODCatalogTaskBasedAPI.IBrowseService.GetVODVariantGroups(
			IEnumerable<string> vodIds,
			bool includePrices,
			bool includeLinksContent)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				GetDetailsRequestParameters getDetailsRequestParameters =
						await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

				getDetailsRequestParameters.ExternalIds = new List<string>();

				getDetailsRequestParameters.ExternalIds.AddRange(vodIds);

				GetDetailsResult getDetailsResult =
					await this.BTAGlobalDataService.GetDetails(getDetailsRequestParameters).ConfigureAwait(false);

				Dictionary<string, T_Movie> movieMap = Arg.MustNotBeNull(
					getDetailsResult.Movies,
					errorMessage: $"getDetailsResult.Movies == null for VODIds='{string.Join(separator: ",", values: vodIds)}'");

				T_Pricing priceList = getDetailsResult.Prices;

				T_DisplayList displayList = getDetailsResult.Display;

				Task<GetGlobalDataResult> globalDataTask = this.BTAGlobalDataService.GetGlobalData(Language: this.ContentLanguage, ReturnAssetsUrl: true);

				ISystemInformation systemInformation = this.Services.DevicesDiscovery.GetSystemInformation();

				IEnumerable<IVODVariantGroup> vodVariantGroups = vodIds
					.Select(
						vodId =>
						{
							_ = movieMap.TryGetValue(vodId, out T_Movie vodMovie);

							IEnumerable<string> vodVariantIds = this.ExtractVODVariantIdsForMovie(vodId, displayList);

							IEnumerable<Price> vodMoviePriceList = priceList?.Where(price => price?.MovieRef?.Ref == vodId);

							return this.ComposeVODVariantGroup(
								vodMovie,
								vodVariantIds,
								vodMoviePriceList,
								globalDataTask.Result,
								systemInformation);
						});

				return vodVariantGroups;
			}
		}

		async Task<IVODVariantGroup> VODCatalogTaskBasedAPI.IBrowseService.GetVODVariantGroup(
			IVODVariantId id,
			bool includePrices,
			bool includeLinkContent)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				GetDetailsRequestParameters getDetailsRequestParameters =
					await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

				getDetailsRequestParameters.ExternalIds = new List<string>() { id.Id };

				getDetailsRequestParameters.SeriesGID = id.SeriesId;

				getDetailsRequestParameters.ContentTypes = new List<C_ContentType> { C_ContentType.Cod };

				GetDetailsResult getDetailsResult =
					await this.BTAGlobalDataService.GetDetails(getDetailsRequestParameters).ConfigureAwait(false);

				Dictionary<string, T_Movie> movieMap = Arg.MustNotBeNull(
					getDetailsResult.Movies,
					errorMessage: $"getDetailsResult.Movies == null for VODIds='{id}'");

				T_Movie vodMovie = movieMap.Values
					.Where(m => m.MovieDetailLevel100?.ExternalId == id.Id)
					.FirstOrDefault();

				Arg.MustNotBeNull(vodMovie, errorMessage: $"getDetailsResult.Movies does not contains any movie with external id= '{id}'");

				T_Pricing priceList = getDetailsResult.Prices;

				T_DisplayList displayList = getDetailsResult.Display;

				IEnumerable<string> vodVariantIds = this.ExtractVODVariantIdsForMovie(vodMovie.ExternalId, displayList);

				IEnumerable<Price> vodMoviePriceList = priceList?.Where(price => price?.MovieRef?.Ref == id.Id);

				Task<GetGlobalDataResult> globalDataTask = this.BTAGlobalDataService.GetGlobalData(Language: this.ContentLanguage, ReturnAssetsUrl: true);

				ISystemInformation systemInformation = this.Services.DevicesDiscovery.GetSystemInformation();

				return this.ComposeVODVariantGroup(
					vodMovie,
					vodVariantIds,
					vodMoviePriceList,
					globalDataTask.Result,
					systemInformation);
			}
		}

		async Task<IEnumerable<ICategory>> VODCatalogTaskBasedAPI.IBrowseService.GetCategories(
			string categoryId,
			Segment segment,
			string language)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				GetCategoriesRequestParameters getCategoriesRequestParameters =
					await this.CreateGetCategoriesRequestParameters(categoryId, segment.Value).ConfigureAwait(false);

				List<Language> languages = (await ((VODCatalogTaskBasedAPI.IBrowseService)this).GetAvailableLanguages().ConfigureAwait(false)).ToList();

				if (language != null
					&& languages.Any(l => l.ISOLanguage.Equals(language, StringComparison.OrdinalIgnoreCase)))
				{
					languages = new List<Language> { languages.First(l => l.ISOLanguage.Equals(language, StringComparison.OrdinalIgnoreCase)) };
				}

				getCategoriesRequestParameters.Language = string.Join(",", languages.Select(l => l.ISOLanguage));

				GetCategoriesResult getCategoriesResult =
					await this.BTAGlobalDataService.GetCategories(getCategoriesRequestParameters).ConfigureAwait(false);

				_ = Arg.MustNotBeNull(
					getCategoriesResult.VodCategories,
					$"Result.VodCategories from GetCategories is null. segment='{segment}', categoryId='{categoryId}'");

				var resultLocalized = getCategoriesResult.VodCategories
					.Where(c => c.ExternalCategoryId != categoryId)
					.Select(c => this.T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(Tuple.Create(c, languages.First().ISOLanguage)))
					.Where(c => c != null)
					.ToList();

				if (resultLocalized.Count == 0)
				{
					var resultNoLocalized = getCategoriesResult.VodCategories
						.Where(c => c.ExternalCategoryId != categoryId)
						.Select(c => this.T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(Tuple.Create(c, BTARequestParameters.NoVODCatalogueLanguageFilter)))
						.Where(c => c != null);

					return resultNoLocalized;
				}

				return resultLocalized;
			}
		}

		async Task<VODVariantDetails> VODCatalogTaskBasedAPI.IBrowseService.GetVODVariantDetails(
			string vodId,
			bool includePrices,
			bool includeLinkContent,
			IVODSortingOption vodSortingOption,
			uint offset,
			uint limit)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				GetDetailsRequestParameters getDetailsRequestParameters = await this.CreateGetDetailsRequestParameters(this.ContentLanguage, includePrices).ConfigureAwait(false);

				getDetailsRequestParameters.CategoryId = vodId;

				if (vodSortingOption != null)
				{
					getDetailsRequestParameters.Sort = this._SortingOptionConverter.Convert(vodSortingOption.Option);
				}

				getDetailsRequestParameters.StartIndex = checked((int)offset);

				getDetailsRequestParameters.HowMany = checked((int)limit);

				getDetailsRequestParameters.UnlockedPackagesOnly = true;

				GetDetailsResult getDetailsResult = await this.BTAGlobalDataService.GetDetails(getDetailsRequestParameters).ConfigureAwait(false);

				var vodVariantDetails = getDetailsResult.ToVODVariantDetails();
				return vodVariantDetails;
			}
		}

		async Task<IEnumerable<IVOD>> VODCatalogTaskBasedAPI.IBrowseService.GetVODs(
			IEnumerable<string> vodIds,
			IEnumerable<IVODSortingOption> vodSortingOptions,
			string language,
			bool includePrices,
			bool includeLinkContent)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				GetDetailsRequestParameters getDetailsRequestParameters =
					await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

				getDetailsRequestParameters.ExternalIds = new List<string>();

				getDetailsRequestParameters.ExternalIds.AddRange(vodIds);

				GetDetailsResult getDetailsResult =
					await this.BTAGlobalDataService.GetDetails(getDetailsRequestParameters).ConfigureAwait(false);

				Dictionary<string, T_Movie> movieMap = Arg.MustNotBeNull(
					getDetailsResult.Movies,
					errorMessage: $"getDetailsResult.Movies == null for VODIds='{string.Join(separator: ",", values: vodIds)}'");

				T_Pricing priceList = getDetailsResult.Prices;

				T_DisplayList displayList = getDetailsResult.Display;

				if (displayList == null)
				{
					return new List<IVOD>().AsEnumerable();
				}

				Dictionary<string, List<string>> linkMap = this.ExtractVODCategoryToMovieMapFromDisplay(displayList);

				Task<GetGlobalDataResult> globalDataTask = this.BTAGlobalDataService.GetGlobalData(Language: this.ContentLanguage, ReturnAssetsUrl: true);

				ISystemInformation systemInformation = this.Services.DevicesDiscovery.GetSystemInformation();

				IVODSortingOption vodSortingOption = null;

				if (vodSortingOptions?.Any(a => a.Option != SortOption.ReleaseYear) == true)
				{
					vodSortingOption = vodSortingOptions?.Where(a => a.Option != SortOption.ReleaseYear)?.First();
				}

				List<IVOD> vods = displayList
					.Where(d => d.ExternalDisplayListId == BTARequestParameters.VODCatalogueTopLevelCategoryName)
					.SelectMany(d => d.DisplayItems)
					.OrderBy(x => vodIds.TakeWhile(i => i != x.MovieRef.Ref).Count())
					.Select(x => this.ComposeVOD(
								x.MovieRef.Ref,
								displayList,
								movieMap,
								linkMap,
								priceList,
								globalDataTask.Result,
								systemInformation)).ToList();

				return vods.AsEnumerable();
			}
		}

		Task<IEnumerable<IVOD>> VODCatalogTaskBasedAPI.IBrowseService.FindPurchasedVODsBasedOnText(IEnumerable<string> vodIds, string textFilter)
		{
			return this.FindPurchasedVODsBasedOnText(vodIds, textFilter);
		}

		async Task<IEnumerable<IVODVariantGroup>> VODCatalogTaskBasedAPI.IBrowseService.FindPurchasedVODVariantGroupsBasedOnText(
			IEnumerable<string> vodIds,
			string textFilter,
			bool includePrices,
			bool includeLinksContent)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				GetDetailsRequestParameters getDetailsRequestParameters =
						await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

				getDetailsRequestParameters.ExternalIds = new List<string>();

				getDetailsRequestParameters.ExternalIds.AddRange(vodIds);

				getDetailsRequestParameters.Filter =
						this.CreateContainsFilterForTitleOrStarringOrDirector(
							textFilter,
							supportsWildcardInContainsFilter: this.ServiceProfile.SupportsWildcardInContainsFilter);

				GetDetailsResult getDetailsResult =
					await this.BTAGlobalDataService.GetDetails(getDetailsRequestParameters).ConfigureAwait(false);

				Dictionary<string, T_Movie> movieMap = Arg.MustNotBeNull(
					getDetailsResult.Movies,
					errorMessage: $"getDetailsResult.Movies == null for VODIds='{string.Join(separator: ",", values: vodIds)}'");

				T_Pricing priceList = getDetailsResult.Prices;

				T_DisplayList displayList = getDetailsResult.Display;

				Task<GetGlobalDataResult> globalDataTask = this.BTAGlobalDataService.GetGlobalData(Language: this.ContentLanguage, ReturnAssetsUrl: true);

				ISystemInformation systemInformation = this.Services.DevicesDiscovery.GetSystemInformation();

				IEnumerable<IVODVariantGroup> vodVariantGroups = vodIds
					.Select(
						vodId =>
						{
							_ = movieMap.TryGetValue(vodId, out T_Movie vodMovie);

							IEnumerable<string> vodVariantIds = this.ExtractVODVariantIdsForMovie(vodId, displayList);

							IEnumerable<Price> vodMoviePriceList = priceList?.Where(price => price?.MovieRef?.Ref == vodId);

							return this.ComposeVODVariantGroup(
								vodMovie,
								vodVariantIds,
								vodMoviePriceList,
								globalDataTask.Result,
								systemInformation);
						});

				return vodVariantGroups;
			}
		}

		async Task<bool?> VODCatalogTaskBasedAPI.IBrowseService.IsCatchupForcedSubscribable(string vodContentId)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				IEnumerable<string> vodContentIds = (vodContentId != null) ? new string[] { vodContentId } : null;

				Mediarequestparametersnetworkspecific inputNetworkSpecificRequestParameters = new Mediarequestparametersnetworkspecific()
				{
					ResolutionProfile = Mediaresolutionprofile.HD,
					ExcludedCharacteristics = new List<string>() { "SPORT" },
				};

				IEnumerable<IMediaServiceSubscribableInfo> mediaServices = await this.Services.MediaServicesDiscovery
					.GetMediaServicesForVODs(
						vodContentIds,
						includeOnlyCOD: true,
						onlySubscribableToActionReattempt: true)
					.ConfigureAwait(false);

				GetMediaRequestParameters requestParameters = await this.CreateGetMediaRequestParameters(
					mediaServices,
					inputNetworkSpecificRequestParameters)
					.ConfigureAwait(false);

				GetMediaResult getMediaResult = await ((IEPGCDNService)this).GetMedia(requestParameters).ConfigureAwait(false);

				bool? returnValue = this.IsCatchupForcedSubscribable(getMediaResult);

				return returnValue;
			}
		}

		async Task<bool?> VODCatalogTaskBasedAPI.IBrowseService.IsCatchupContentResumable(string vodContentId)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				IEnumerable<string> vodContentIds = (vodContentId != null) ? new string[] { vodContentId } : null;

				Mediarequestparametersnetworkspecific inputNetworkSpecificRequestParameters = new Mediarequestparametersnetworkspecific()
				{
					ResolutionProfile = Mediaresolutionprofile.HD,
					ExcludedCharacteristics = new List<string>() { this.CatchupLiveStreamAbsCharacteristics },
				};

				IEnumerable<IMediaServiceSubscribableInfo> mediaServices = await this.Services.MediaServicesDiscovery
					.GetMediaServicesForVODs(
						vodContentIds,
						includeOnlyCOD: true,
						onlySubscribableToActionReattempt: true)
					.ConfigureAwait(false);

				GetMediaRequestParameters requestParameters = await this.CreateGetMediaRequestParameters(
					mediaServices,
					inputNetworkSpecificRequestParameters)
					.ConfigureAwait(false);

				GetMediaResult getMediaResult = await ((IEPGCDNService)this).GetMedia(requestParameters).ConfigureAwait(false);

				bool? returnValue = getMediaResult.GetMediaResultPrograms?.Any(m => m.SubscribableInfo.NextActionId == "TVOD");

				return returnValue;
			}
		}

		Task<bool?> VODCatalogTaskBasedAPI.IBrowseService.IsGapLicenseForpurchasedTVODByRelatedDownloadContent(string vodContentId)
		{
			return Task.FromResult((bool?)null);
		}

		Task<string> VODCatalogTaskBasedAPI.IBrowseService.GetPeriodBySubscribing(string actionResourceCode, string policyCode)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				return this.GetPeriodBySubscribing(actionResourceCode, policyCode);
			}
		}

		Task<string> VODCatalogTaskBasedAPI.IBrowseService.ResolveVariantIdFromCategoryId(string vodId, string vodCategoryId)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				return this.ResolveVariantIdFromCategoryId(vodId, vodCategoryId);
			}
		}

		#endregion IBrowseService

		#region TaskBased specific methods

		protected async Task<GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters(
			string id,
			string contentLanguage)
		{
			StreamingResourcePolicy streamingResourcePolicy = await this.StreamingResourcePolicyProvider.GetStreamingResourcePolicy(CancellationToken.None).ConfigureAwait(false);

			GetCategoriesRequestParameters result =
				await this.CreateNetworkSpecificRequestParameters<GetCategoriesRequestParameters>(networkSpecificRequestParameters =>
					new GetCategoriesRequestParameters(networkSpecificRequestParameters)
					{
						CategoryId = id,
						Selection = Fc_Selection.Screen,
						Language = contentLanguage,
						UnlockedPackagesOnly = true,
						HDCapable = streamingResourcePolicy == StreamingResourcePolicy.HD,
					});

			return result;
		}

		protected async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(
			string contentLanguage,
			bool? includePrices)
		{
			GetDetailsRequestParameters result =
				await this.CreateNetworkSpecificRequestParameters<GetDetailsRequestParameters>(
					networkSpecificRequestParameters =>
					new GetDetailsRequestParameters(networkSpecificRequestParameters)
					{
						Language = contentLanguage,
					}).ConfigureAwait(false);

			return result;
		}

		protected async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithCategory(
			string categoryId,
			string contentLanguage,
			IVODSortingOption vodSortingOption,
			uint offset,
			uint limit,
			bool includePrices)
		{
			GetDetailsRequestParameters getDetailsRequestParameters =
				await this.CreateGetDetailsRequestParameters(contentLanguage, includePrices).ConfigureAwait(false);

			getDetailsRequestParameters.CategoryId = categoryId;

			if (vodSortingOption != null)
			{
				getDetailsRequestParameters.Sort = this._SortingOptionConverter.Convert(vodSortingOption.Option);
			}

			getDetailsRequestParameters.StartIndex = checked((int)offset);

			getDetailsRequestParameters.HowMany = checked((int)limit);

			getDetailsRequestParameters.UnlockedPackagesOnly = true;

			return getDetailsRequestParameters;
		}

		protected async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(VODId vodId)
		{
			GetDetailsRequestParameters getDetailsRequestParameters =
			await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

			var vodIds = new List<string>
			{
				vodId.MainVodId,
			};

			if (vodId.VariantsVodIds != null)
			{
				vodIds.AddRange(vodId.VariantsVodIds);
			}

			getDetailsRequestParameters.ExternalIds = vodIds;

			return getDetailsRequestParameters;
		}

		protected async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(IEnumerable<string> vodIds)
		{
			var vodIdsList = new List<string>();

			vodIdsList.AddRange(vodIds);

			GetDetailsRequestParameters getDetailsRequestParameters =
				await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

			getDetailsRequestParameters.ExternalIds = vodIdsList;

			return getDetailsRequestParameters;
		}

		protected async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(string vodId)
		{
			using (var tracer = this.TraceAsyncActivity())
			{
				GetDetailsRequestParameters getDetailsRequestParameters =
					await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

				getDetailsRequestParameters.ExternalIds = new List<string>() { vodId };

				return getDetailsRequestParameters;
			}
		}

		protected virtual async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(
			IVODVariant vodVariant)
		{
			GetDetailsRequestParameters getDetailsRequestParameters =
				await this.CreateGetDetailsRequestParameters(null, includePrices: true).ConfigureAwait(false);

			getDetailsRequestParameters.SeriesGID = vodVariant.SeriesId;
			getDetailsRequestParameters.ContentTypes = new List<C_ContentType> { C_ContentType.Cod };

			return getDetailsRequestParameters;
		}

		protected virtual IVODVariant ComposeMovieVariant(
			string movieId,
			T_Movie vodMovie,
			T_Pricing priceList,
			GetGlobalDataResult globalData,
			ISystemInformation systemInformation)
		{
			IEnumerable<Price> vodMoviePriceList = priceList?.Where(price => price?.MovieRef?.Ref == movieId);

			VODVariant vodVariant = new VODVariant(
	movieId,
	vodMovie,
	vodMoviePriceList,
	globalData);

			IVODVariant vodVariantAugmented = new VODVariantWithCustomAugmentedData(vodVariant, systemInformation);

			return vodVariantAugmented;
		}

		protected T_VodCategoryTypeToVODCatalogCategoryConverter T_VodCategoryTypeToVODCatalogCategoryConverter { get; set; }

		#endregion
	}
}
