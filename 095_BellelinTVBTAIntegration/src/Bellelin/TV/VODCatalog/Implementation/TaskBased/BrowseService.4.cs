/*
 * Fetches a single VOD category and counts the items in a category through the BTA backend.
 * GetCategory loads the configured languages and hands off to GetCategoryFromBTA, which requests
 * categories, picks the one whose id matches and converts it with a language filter.
 * GetItemCountByCategory builds one details request, or one per segment, runs them concurrently
 * and adds up the reported totals. CreateGetDetailsRequestParameters builds details parameters
 * carrying a price decoration, an HD flag from the streaming policy and the unlocked-packages-only
 * restriction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SELTEREL.JSON.Extension.Model;
using SELTEREL.JSON.JsonObjectService;
using Bellelin.API;
using Bellelin.API.Media;
using Bellelin.API.VODCatalog;
using Bellelin.API.VODCatalog.Price;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Extensions;
using Bellelin.BTA.Model;
using Bellelin.BTA.Model.VOD;
using Bellelin.BTA.SDK;
using Bellelin.BTA.Services;
using Bellelin.Core.Exceptions;
using Bellelin.Core.Identification;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using Bellelin.TV.VODCatalog.Implementation.TaskBased.Cache.PriceRanges;
using Bellelin.TV.VODCatalog.Implementation.TaskBased.PersonalRatingOverview;
using Bellelin.TV.VODCatalog.Implementation.Variant;
using Bellelin.TV.VODCatalog.Implementation.VariantGroup;
using BellelinTV.BTAIntegration;
using BellelinTV.BTAIntegration.Converters;
using BellelinTV.BTAIntegration.Converters.TaskBased;
using BTAProgram = Bellelin.BTA.Model.Program;
using Category = Bellelin.TV.BTAIntegration.Model.Category;

#pragma warning disable 1591

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    public partial class BrowseService
            : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IBrowseService, IVODCatalogBrowseService
    {
        #region GetCategory

        public async Task<IResult<ICategory>> GetCategory(string categoryId, IEnumerable<Segment> segments,
                                                          CancellationToken? cancellationToken = null)
        {
            // The language list decides whether the category is converted for one language or
            // without a language filter.
            IEnumerable<Language> languages = await LanguagesProvider.GetValue(cancellationToken).ConfigureAwait(false);
            return await GetCategoryFromBTA(categoryId, segments, languages).ConfigureAwait(false);
        }

        #endregion GetCategory

        #region CreateGetDetailsRequestParameters

        private async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(string contentLanguage, bool? includePrices)
        {
            // The policy is read with CancellationToken.None, so this step is not cancelled by any
            // caller token.
            StreamingResourcePolicy streamingResourcePolicy = await StreamingResourcePolicyProvider.GetStreamingResourcePolicy(CancellationToken.None).ConfigureAwait(false);

            GetDetailsRequestParameters getDetailsRequestParameters;
            // A null contentLanguage builds parameters without a content language; any other value
            // is passed through as the content language.
            if (contentLanguage == null)
            {
                getDetailsRequestParameters = await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
                        new GetDetailsRequestParameters(networkSpecificRequestParameters))
                    .ConfigureAwait(false);
            }
            else
            {
                getDetailsRequestParameters = await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
                        new GetDetailsRequestParameters(
                            networkSpecificRequestParameters,
                            contentLanguage: contentLanguage))
                    .ConfigureAwait(false);
            }

            // InvoicePrices takes includePrices as given, including null.
            getDetailsRequestParameters.Decoration = new DecorationParameters
            {
                InvoicePrices = includePrices
            };
            // HDCapable is true only when the policy is exactly HD; every other policy value sends
            // false.
            getDetailsRequestParameters.HDCapable = streamingResourcePolicy == StreamingResourcePolicy.HD;
            getDetailsRequestParameters.UnlockedPackagesOnly = true;

            return getDetailsRequestParameters;
        }

        #endregion CreateGetDetailsRequestParameters

        #region GetItemCountByCategory

        public async Task<IResult<uint>>
            GetItemCountByCategory(ICategory category, IEnumerable<Segment> segments, IEnumerable<EPGLanguage>? epgLanguages, CancellationToken? cancellationToken = null)
        {

            IEnumerable<Task<GetDetailsRequestParameters>> getDetailsRequestParameters;
            List<Segment>? segmentList = segments?.ToList();
            // Null segments, or a list holding both Dutch and French, gives one combined request
            // for the category. Any other list gives one request per segment, e.g. [Dutch] gives a
            // single Dutch request and an empty list gives no requests and a count of 0.
            if (segmentList == null || (segmentList.Contains(Segment.Dutch) && segmentList.Contains(Segment.French)))
            {
                getDetailsRequestParameters = new[] { CreateGetDetailsRequestParameterWithCategory(category.Id, orderBy: null, null) };
            }
            else
            {
                getDetailsRequestParameters = segmentList
                    .Select(segment => CreateGetDetailsRequestParameters(new List<Segment> { segment }, category, orderBy: null, itemsPerPage: 0, pages: 1));
            }

            // All parameter tasks are awaited first, then every GetDetails call is started at once
            // and awaited together.
            GetDetailsRequestParameters[] allGetDetailsRequestParameters = (await Task.WhenAll(getDetailsRequestParameters).ConfigureAwait(false));
            GetDetailsResult[] getDetailsResults = await Task.WhenAll(allGetDetailsRequestParameters.Select(requestParam => BTAService.GetDetails(requestParam, genericLogData: null))).ConfigureAwait(false);

            // Every result is checked for errors before any counting, so a single failed request
            // returns the first error in array order and discards the counts of the requests that
            // succeeded.
            foreach (GetDetailsResult getDetailsResult in getDetailsResults)
            {
                if (getDetailsResult.Response.IsError)
                {
                    return new Result<uint>(BTAErrorConverter.Convert(getDetailsResult.Response.Error));
                }
            }

            // Counts are summed across segments, e.g. totals of 12 and 5 give 17. A result whose
            // display list is null adds nothing.
            uint itemCount = 0;
            foreach (GetDetailsResult getDetailsResult in getDetailsResults)
            {
                if (getDetailsResult.Response.BTAResponse.G_Titles?.DisplayList != null)
                {
                    itemCount += (uint)getDetailsResult.Response.BTAResponse.G_Titles?.DisplayList?.TotalDisplayItems;
                }
            }
            return new Result<uint>(itemCount);
        }
        #endregion GetItemCountByCategory

        #region GetCategoryFromBTA

        public async Task<IResult<ICategory>> GetCategoryFromBTA(string categoryId, IEnumerable<Segment> segments, IEnumerable<Language>? languages)
        {
            // The sequence is copied to a list once so the count check and First below do not
            // enumerate it again.
            List<Language>? languageList = languages?.ToList();

            GetCategoriesRequestParameters getCategoriesRequestParameters =
                await CreateGetCategoriesRequestParameters(
                    categoryId,
                    GetSegmentValue(segments)).ConfigureAwait(false);

            GetCategoriesResult getCategoriesResult =
                await BTAGlobalDataService.GetCategories(getCategoriesRequestParameters).ConfigureAwait(false);

            if (getCategoriesResult.Response.IsError)
            {
                return new Result<ICategory>(BTAErrorConverter.Convert(getCategoriesResult.Response.Error));
            }

            // Picks the returned category whose id equals the requested one. When nothing matches,
            // null is handed to the converter.
            T_VodCategoryType? t_VodCategoryType = getCategoriesResult.Response.BTAResponse?.Category.FirstOrDefault(category => category.CategoryId == categoryId);
            // Only exactly one language selects that language's ISO code. Null, empty or several
            // languages fall through to NoVODCatalogueLanguageFilter.
            if (languageList != null && languageList.Any() && languageList.Count() == 1)
            {
                return new Result<ICategory>(T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(
                    Tuple.Create(t_VodCategoryType, languageList.First().ISOLanguage)));
            }

            return new Result<ICategory>(T_VodCategoryTypeToVODCatalogCategoryConverter.Convert(
                Tuple.Create(t_VodCategoryType, BTARequestParameters.NoVODCatalogueLanguageFilter)));
        }

        #endregion GetCategoryFromBTA
    }
}
