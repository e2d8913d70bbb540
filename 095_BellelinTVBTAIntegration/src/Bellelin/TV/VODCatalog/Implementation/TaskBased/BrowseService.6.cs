/*
 * Builds the category lists and single VOD records of the VOD catalog browse service from back-end
 * calls made through BTAClient. Category lookups fan out one task per segment, run them together
 * with Task.WhenAll, then merge the answers, drop duplicates and turn the first back-end error
 * into a failed result. Category and VOD conversion and request building come from the rest of the
 * BrowseService partial class. GetVODAsync first builds its two request parameter sets, then
 * issues both back-end calls.
 */
using Bellelin.API;
using Bellelin.API.MediaGrid.Model.Resources;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.SDK;
using Bellelin.BTA.Services;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.ErrorHandling;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Core.Context;
using Bellelin.TV.DomainModelDefinition;
using Bellelin.TV.Media.Model.Resources;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.ServiceDefinition;
using Bellelin.TV.Services.Media;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.VODCatalog.Implementation.TaskBased
{
    public partial class BrowseService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IBrowseService, IVODCatalogBrowseService
    {
        /// <summary>
        /// Collects category ids from every segment, then loads each distinct id once and returns
        /// the categories only if every lookup succeeded.
        /// </summary>
        public async Task<IResult<IEnumerable<ICategory>>> GetCategoriesAsync(IEnumerable<Segment> segments, CancellationToken? cancellationToken = null)
        {
            // The list is materialized so the segments are enumerated once and the same list is
            // handed to each GetCategoryAsync call.
            var segmentList = segments.ToList();
            var results = await Task.WhenAll(segmentList.Select(GetCategoryIdsAsync)).ConfigureAwait(false);

            // Segments that produced null are skipped; if none produced ids, the result is a
            // successful empty list rather than an error.
            var listOfCategoryIds = results?.Where(item => item != null).ToList();
            if (listOfCategoryIds == null || !listOfCategoryIds.Any())
                return new Result<IEnumerable<ICategory>>(new List<ICategory>());

            var categoryIds = new List<string>();
            foreach (IEnumerable<string> currentCategoryIds in listOfCategoryIds)
            {
                categoryIds.AddRange(currentCategoryIds);
            }
            // Duplicates across segments are fetched once: ids [a, b] and [b, c] become [a, b, c],
            // so three lookups run.
            categoryIds = categoryIds.Distinct().ToList();

            var languages = await LanguagesProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // Task.WhenAll keeps input order, so the categories come back in first-seen id order.
            var categories = await Task.WhenAll(categoryIds.Select((string categoryId) => GetCategoryAsync(categoryId, segmentList, cancellationToken))).ConfigureAwait(false);

            // The first failure in that order becomes the method's error and the successful
            // results are discarded.
            foreach (IResult<ICategory> category in categories)
            {
                if (!category.IsSuccessful)
                    return new Result<IEnumerable<ICategory>>(category.Error);
            }
            return new Result<IEnumerable<ICategory>>(categories.Select(o => o.Result).ToList<ICategory>());
        }

        /// <summary>
        /// Asks the back end for one category per segment and merges the answers into a single list
        /// without duplicates.
        /// </summary>
        public async Task<IResult<IEnumerable<ICategory>>> GetCategoriesAsync(string categoryId, IEnumerable<Segment> segments, CancellationToken? cancellationToken = null)
        {
            var getCategoryRequestsAsyncTasks = segments.Select(segment => GetCategoryRequestsAsync(categoryId, segment));
            var getCategoryRequests = await Task.WhenAll(getCategoryRequestsAsyncTasks).ConfigureAwait(false);

            // All segment requests run concurrently and are fully awaited before any response is
            // inspected.
            var btaResponses = await Task.WhenAll(getCategoryRequests.Select(gcr => BTAClient.GetCategoryAsync(gcr))).ConfigureAwait(false);

            foreach (var r in btaResponses)
            {
                // One error response fails the whole call, even if other segments answered.
                if (r.Response.IsError)
                    return new Result<IEnumerable<ICategory>>(BTAErrorConverter.Convert(r.Response.Error));
            }

            List<T_VodCategoryType> categories = new List<T_VodCategoryType>();
            foreach (var r in btaResponses)
            {
                if (r.Response.BTAResponse?.Category != null)
                    categories.AddRange(r.Response.BTAResponse.Category);
            }
            // Grouping keeps the first entry per ExternalCategoryId in segment order; two segments
            // returning "X" yield one "X", and the filter below keeps only ids that some request
            // asked for.
            var groupedCategories = categories.GroupBy(c => c.ExternalCategoryId);
            categories = groupedCategories.Select(g => g.First()).Where(c =>
                getCategoryRequests.Any(r => r.ExternalCategoryId.Equals(c.ExternalCategoryId))).ToList();

            var languages = await LanguagesProvider.GetValue(null).ConfigureAwait(false);
            var locale = languages.FirstOrDefault();
            // A locale is passed to the converter only when exactly one language is configured;
            // none or several use the locale-free overload.
            if (locale == null || languages.Count() > 1)
            {
                return new Result<IEnumerable<ICategory>>(categories.Select(c => ConvertToTheLinearCategory(c)).ToList());
            }
            else
            {
                return new Result<IEnumerable<ICategory>>(categories.Select(c => ConvertToTheLinearCategory(c, locale)).ToList());
            }
        }

        /// <summary>
        /// Loads VOD details and global data in parallel and converts the complete title data into
        /// an IVOD.
        /// </summary>
        public async Task<IResult<IVOD>> GetVODAsync(VODId vodId, CancellationToken? cancellationToken = null)
        {
            var getDetailsRequestParameters = ConvertVODIdToGetDetailsRequestParams(vodId);
            var getGlobalDataRequestParameters = ConvertVODIdToGetGlobalDataRequestParams(vodId);

            // Started before the parameter awaits so the device query overlaps the request
            // building.
            var systemInformation = DeviceManager.GetSystemInformation();

            await Task.WhenAll(getDetailsRequestParameters, getGlobalDataRequestParameters).ConfigureAwait(false);

            var getDetailsResult = BTAClient.GetDetailsAsync(getDetailsRequestParameters.Result);
            var getGlobalDataResult = BTAClient.GetGlobalDataAsync(getGlobalDataRequestParameters.Result);
            await Task.WhenAll(getDetailsResult, getGlobalDataResult, systemInformation).ConfigureAwait(false);

            var globalResult = getGlobalDataResult.Result;
            // Only the global data response's error status decides failure here.
            if (globalResult.Response.IsError)
            {
                var btaErrorResult = globalResult.Response.Error;
                return new Result<IVOD>(BTAErrorConverter.Convert(btaErrorResult));
            }

            try
            {
                return new Result<IVOD>(ConvertBTACompleteTitleDataToIVOD(vodId, globalResult.Response.BTAResponse.CompleteTitleData, systemInformation.Result));
            }
            catch (Exception e)
            {
                // Any conversion exception becomes a logged back-end failure tagged with the
                // exception's type name at low detail level.
                return new Result<IVOD>(BackEndApiFailureResult.CreateAndLog(DetailsCode.VOD, e.GetType().ToString(), new object[1] { e }, new object[1] { DetailsLevel.Low }));
            }
        }
    }
}
