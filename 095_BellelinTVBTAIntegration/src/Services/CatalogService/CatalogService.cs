/*
 * Answers catalog browsing requests (root categories, subcategories, a single category, the
 * rentables of a category and a single rentable) by building BTA request parameters and calling
 * the BTA global data service. Most calls follow one chain: an async step builds the parameters,
 * starting from the base class's network-specific parameters and adding category id, movie ids,
 * paging or language; then a GetCategories or GetDetails call runs; then a result object is set on
 * a TaskCompletionSource. Root categories come from the injected root categories provider. That
 * provider also decides whether a subcategory lookup fans out into one GetCategory call per listed
 * child or a single BTA children query. Rentables take two rounds: GetDetails for the category
 * yields movie references, and their external ids are then fetched in batches and merged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Identification;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.STBs;
using Bellelin.TV.Services.CatalogService;
using ICategory = Bellelin.TV.DataModel.ICategory;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.Model.BEP;
using Fc_Selection = Bellelin.BTA.Services.Fc_Selection;

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    /// <summary>
    /// implementation of <see cref="ICatalogService"/> using the BTA network implementation
    /// </summary>
    [Obsolete("2020-02-17: use Bellelin.TV.VODCatalog.Implementation.TaskBased.BrowseService")]
    public class CatalogService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, ICatalogService
    {
        #region Protected Properties

        /// <summary>
        /// Gets the Bellelin.BTA.Services/GlobalDataService.
        /// </summary>
        protected virtual IGlobalDataService BTAGlobalDataService { get; }

        /// <summary>
        /// Gets the root categories provider.
        /// </summary>
        /// <value>The root categories provider.</value>
        protected virtual IRootCategoriesProvider RootCategoriesProvider { get; }

        #endregion Protected Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogService"/> class.
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector">A component for selecting an instance of type <see cref="IFactory&lt;IRequestParameters> "/>.</param>
        /// <param name="btaGlobalDataService">The BTA global data service.</param>
        public CatalogService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IGlobalDataService btaGlobalDataService, IRootCategoriesProvider rootCategoriesProvider)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Both services are required; a null argument fails construction at once rather than
            // on the first request.
            this.BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            this.RootCategoriesProvider = rootCategoriesProvider ?? throw new ArgumentNullException(nameof(rootCategoriesProvider));
        }

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Gets the categories.
        /// </summary>
        /// <returns>Task&lt;IGetCategoriesResult&gt;.</returns>
        protected virtual async Task<IGetCategoriesResult> GetRootCategories(Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
        {
            // Root categories come only from the provider, so no BTA request is made here, and the
            // languages and paging values are not passed on.
            var rootCategories = await this.RootCategoriesProvider.GetRootCategories().ConfigureAwait(false);
            return new GetCategoriesResult(rootCategories);
        }

        /// <summary>
        /// Gets the categories.
        /// </summary>
        /// <param name="subscription">The subscription.</param>
        /// <param name="page">Page information.</param>
        /// <returns>Task&lt;IGetCategoriesResult&gt;.</returns>
        protected virtual Task<IGetCategoriesResult> GetCategories(DataModel.ISubscription subscription, Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
            => GetSubcategoriesByParentId(subscription.Id, contentLanguages, displayLanguage, page, pageSize);

        /// <summary>
        /// Gets the Subcategories of a categories.
        /// </summary>
        /// <param name="categoryDataModel">The category.</param>
        /// <param name="page">Page information.</param>
        /// <returns>Task&lt;IGetCategoriesResult&gt;.</returns>
        protected virtual Task<IGetCategoriesResult> GetCategories(ICategory categoryDataModel, Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
            => GetSubcategoriesByParentId(categoryDataModel.Id, contentLanguages, displayLanguage, page, pageSize);

        /// <summary>
        /// Gets the category.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="contentLanguages">The Content Languages.</param>
        /// <param name="displayLanguage">Display Language.</param>
        /// <returns>Task&lt;IGetCategoryResult&gt;.</returns>
        protected virtual Task<IGetCategoryResult> GetCategory(string id, Language[] contentLanguages, Language displayLanguage)
        {
            // Asks BTA for the category by id without paging and hands the response to
            // ProcessGetCategoryTaskAndSetTcs, which builds a GetCategoryResult for that id;
            // GetCategoriesFromBTA calls this once per subcategory id.
            TaskCompletionSource<IGetCategoryResult> tcs = new TaskCompletionSource<IGetCategoryResult>();

            var getCategoriesRequestParameters = CreateGetCategoriesRequestParameters(id, contentLanguages);
            // The BTA call needs the finished parameters, so it is started inside the continuation
            // of the parameter task, and the result handling is chained on the BTA task in turn.
            tcs.ContinueTask(getCategoriesRequestParameters, () =>
            {
                var getCategoriesTask = this.BTAGlobalDataService.GetCategories(getCategoriesRequestParameters.Result);

                tcs.ContinueTask(getCategoriesTask, () =>
                {
                    ProcessGetCategoryTaskAndSetTcs(getCategoriesTask.Result, id, contentLanguages, displayLanguage, tcs);
                });
            });
            // The caller gets the completion source's task at once; it completes only when the
            // chained continuation sets it.
            return tcs.Task;
        }

        /// <summary>
        /// Gets a single rentable by id.
        /// </summary>
        /// <param name="id">Id of the rentable.</param>
        /// <param name="contentLanguages">The Content Languages.</param>
        /// <param name="displayLanguage">Display Language.</param>
        /// <returns>Task&lt;IGetRentableResult&gt;.</returns>
        protected virtual Task<IGetRentableResult> GetRentable(string id, Language[] contentLanguages, Language displayLanguage)
        {
            TaskCompletionSource<IGetRentableResult> tcs = new TaskCompletionSource<IGetRentableResult>();

            // The incoming id is wrapped as a RentableVOD and converted into a pair: Item1 is the
            // parent category id and Item2 is the rentable id used for matching below.
            var rentableVOD = new RentableVOD(id);
            var idapartran = ConverterFactory.T_MovieToRentableConverter.Convert(rentableVOD);
            string parentCategoryId = idapartran.Item1;
            string rentableId = idapartran.Item2;

            // A category model holding only the parent id is enough here, since
            // CreateGetDetailsRequestParameterWithCategory reads just its Id.
            var cat = new CategoryDataModel(parentCategoryId);

            // Page and pageSize of 0 fail the page > 0 && pageSize > 0 check, so no StartIndex or
            // HowMany is set and the whole category is requested.
            Task<IGetRentablesResult> taskGetRentablesTask = GetRentables(cat, contentLanguages, displayLanguage, 0, 0);
            tcs.ContinueTask(taskGetRentablesTask, () =>
            {
                if (taskGetRentablesTask.Result.IsSuccess)
                {
                    // When no rentable carries the matching id, FirstOrDefault gives null, and
                    // that null is still passed on as the result rather than as an error.
                    var rentable = taskGetRentablesTask.Result?.Rentables?.FirstOrDefault(r => r.Id == rentableId);
                    tcs.TrySetResult(new GetRentableResult(rentable));
                }
                else
                {
                    // A failed category lookup is reported through its error on the result, not as
                    // an exception on the task.
                    tcs.TrySetResult(new GetRentableResult(taskGetRentablesTask.Result.Error));
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Gets the rentables.
        /// </summary>
        /// <param name="categoryDataModel">The category.</param>
        /// <param name="page">Page information.</param>
        /// <returns>Task&lt;IGetRentablesResult&gt;.</returns>
        protected virtual Task<IGetRentablesResult> GetRentables(DataModel.ICategory categoryDataModel, Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
        {
            // Rentables take three chained steps: build GetDetails parameters for the category,
            // call GetDetails, then let ParseGetDetailsResult resolve the movie references and set
            // the result.
            TaskCompletionSource<IGetRentablesResult> tcs = new TaskCompletionSource<IGetRentablesResult>();

            var createRequestParameters = CreateGetDetailsRequestParameterWithCategory(categoryDataModel, page, pageSize);
            tcs.ContinueTask(createRequestParameters, () =>
            {
                var getDetailsTask = this.BTAGlobalDataService.GetDetails(createRequestParameters.Result);
                tcs.ContinueTask(getDetailsTask, () =>
                {
                    ParseGetDetailsResult(getDetailsTask.Result, categoryDataModel, contentLanguages, displayLanguage, tcs);
                });
            });
            return tcs.Task;
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Process the getSubcategories result, filter out parent category if needed and set TrySetResult on tcs
        /// </summary>
        private void ProcessGetSubcategoriesTaskAndSetTcs(Bellelin.BTA.Services.GetCategoriesResult categoriesResult, string parentCategoryId, Language[] contentLanguages, Language displayLanguage, TaskCompletionSource<IGetCategoriesResult> tcs)
        {
            try
            {
                // Conversion happens inside the try, so any exception it throws faults the
                // returned task instead of escaping from the continuation.
                GetCategoriesResult result = new GetCategoriesResult(categoriesResult, contentLanguages, displayLanguage);
                if (result.Categories != null)
                {
                    // Every entry whose Id equals the requested parent id is dropped, leaving only
                    // its children in the list.
                    result.Categories = result.Categories.Where(c => c.Id != parentCategoryId).ToList();
                }
                tcs.TrySetResult(result);
            }
            catch (Exception ex)
            {
                tcs.TrySetException(ex);
            }
        }

        /// <summary>
        /// Process the getCategory result, get specific category for that id
        /// </summary>
        private void ProcessGetCategoryTaskAndSetTcs(Bellelin.BTA.Services.GetCategoriesResult categoriesResult, string categoryId, Language[] contentLanguages, Language displayLanguage, TaskCompletionSource<IGetCategoryResult> tcs)
        {
            try
            {
                // GetCategoryResult receives the whole getCategories response plus the id to
                // select; any exception it raises faults the task instead of escaping.
                var categoryResult = new GetCategoryResult(categoriesResult, categoryId, contentLanguages, displayLanguage);
                tcs.TrySetResult(categoryResult);
            }
            catch (Exception ex)
            {
                tcs.TrySetException(ex);
            }
        }

        private void ParseGetDetailsResult(GetDetailsResult result, DataModel.ICategory category, Language[] contentLanguages, Language displayLanguage, TaskCompletionSource<IGetRentablesResult> tcs)
        {
            // On an error response no movie lookup is made; the result is built from the response
            // alone with a null movie list.
            if (!result.Response.IsError)
            {
                // The display list yields the external ids of referenced movies; the value is null
                // only when the display list is missing, and otherwise it is a list that may be
                // empty.
                var movieReferencedIds = this.GetMovieReferencedIds(result?.Response?.BTAResponse?.G_Titles?.DisplayList);
                if (movieReferencedIds != null)
                {
                    // Movies are loaded in a second round by external id, and the rentables result
                    // is set only after that round finishes, combining the category response with
                    // the loaded movies.
                    var getMoviesTask = this.GetMoviesWithoutAlternativeConfigurations(movieReferencedIds);
                    tcs.ContinueTask(getMoviesTask, () =>
                    {
                        tcs.TrySetResult(new GetRentablesResult(result, getMoviesTask.Result, category, contentLanguages, displayLanguage));
                    });
                }
                else
                {
                    tcs.TrySetResult(new GetRentablesResult(result, null, category, contentLanguages, displayLanguage));
                }
            }
            else
            {
                tcs.TrySetResult(new GetRentablesResult(result, null, category, contentLanguages, displayLanguage));
            }
        }

        /// <summary>
        /// same as GetDetailsService; sometimes you get movies with less configurations then requested, although these movies are fully available
        /// fallback: manually load said movies
        /// </summary>
        private Task<T_MovieList> GetMoviesWithoutAlternativeConfigurations(ICollection<string> movieIds)
        {
            TaskCompletionSource<T_MovieList> tcs = new TaskCompletionSource<T_MovieList>();

            //getMovies GET option has max of 50 items per request
            int batchSize = 20;
            // Ids are split into consecutive batches of batchSize, and every batch becomes its own
            // GetMovies request, all started before any is awaited; for 45 ids that is three
            // requests of 20, 20 and 5.
            var taskList = new List<Task<GetDetailsResult>>();
            T_MovieList returnValue = null;
            int i = 0;
            while (i < movieIds.Count)
            {
                // just to make sure we don't read past the End of the list
                int stopLength = i + batchSize > movieIds.Count ? movieIds.Count - i : batchSize;
                List<string> inputList = new List<string>(movieIds.Skip(i).Take(stopLength));
                Task<GetDetailsResult> getMoviesTask = GetMovies(inputList);
                taskList.Add(getMoviesTask);
                // i moves by the full batch size, so the loop ends after the short last batch:
                // with 45 ids, i goes 0, 20, 40, and then 60 stops it.
                i += batchSize;
            }
            // All batch tasks are awaited together before merging, and the merge only reads tasks
            // that report IsCompleted.
            tcs.ContinueTask(Task.WhenAll(taskList), () =>
            {
                foreach (Task<GetDetailsResult> task in taskList)
                {
                    if (task.IsCompleted)
                    {
                        var movies = task.Result?.Response?.BTAResponse?.G_Titles?.Movies;
                        // The first batch's movie list itself becomes the result and later batches
                        // are appended to it; if earlier batches gave null, the first non-null
                        // list takes its place.
                        if (returnValue == null)
                        {
                            returnValue = movies;
                        }
                        else if (movies != null)
                        {
                            returnValue.AddRange(movies);
                        }
                    }
                }
                // With no ids, or when no batch returned movies, the result set here is null.
                tcs.TrySetResult(returnValue);
            });

            return tcs.Task;
        }

        private Task<GetDetailsResult> GetMovies(ICollection<string> movieIds)
        {
            TaskCompletionSource<GetDetailsResult> tcs = new TaskCompletionSource<GetDetailsResult>();

            // Paging of 0 and 0 leaves StartIndex and HowMany unset, so only the external id list
            // narrows the request.
            var createRequestParameters = CreateGetDetailsRequestParameterWithMovieIds(movieIds, 0, 0);
            tcs.ContinueTask(createRequestParameters, () =>
            {
                var btaGetDetailsTask = this.BTAGlobalDataService.GetDetails(createRequestParameters.Result);

                tcs.ContinueTask(btaGetDetailsTask, () =>
                {
                    // The raw GetDetails result is passed through unchanged; the caller extracts
                    // the movies from it.
                    tcs.TrySetResult(btaGetDetailsTask.Result);
                });
            });
            return tcs.Task;
        }

        private ICollection<string> GetMovieReferencedIds(T_DisplayList displayList)
        {
            // A missing display list gives null, which ParseGetDetailsResult treats as no second
            // lookup.
            if (displayList == null)
                return null;

            List<string> ids = new List<string>();
            foreach (var item in displayList)
            {
                // Each display list item is enumerated as a plain collection; only T_Movie_ref
                // entries with a non-empty ExtRef contribute, other entry types are skipped, and
                // repeated ids are kept.
                ids.AddRange(((IEnumerable)item).Cast<object>()
                            .Where(i => i is T_Movie_ref && !String.IsNullOrEmpty(((T_Movie_ref)i).ExtRef))
                            .Select(i => ((T_Movie_ref)i).ExtRef));
            }
            return ids;
        }

        /// <summary>
        /// Creates a new instance of our ...RequestParameters class instatiate wit details we want to request, especially for getCategories
        /// </summary>
        protected virtual async Task<Bellelin.BTA.Services.GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters(string id, Language[] contentLanguages, int page = 0, int pageSize = 0)
        {
            // The base class supplies the network-specific parameters, and the lambda wraps them
            // in a getCategories request for this category id with the Screen selection.
            var requestParameters = await this.CreateNetworkSpecificRequestParameters(
                    (networkSpecificRequestParameters) => new Bellelin.BTA.Services.GetCategoriesRequestParameters(networkSpecificRequestParameters)
                    {
                        CategoryId = id,
                        Selection = Fc_Selection.Screen
                    }
                ).ConfigureAwait(false);

            // Paging is set only when both values are positive; 0 or a negative value in either
            // leaves paging to the service defaults.
            if (page > 0 && pageSize > 0)
            {
                // Pages are counted from 1 and StartIndex also starts at 1, so page 3 with
                // pageSize 10 gives (3 - 1) * 10 + 1 = 21, asking for items 21 to 30.
                requestParameters.StartIndex = ((page - 1) * pageSize) + 1;
                requestParameters.HowMany = pageSize;
            }

            // A language filter is sent only for exactly one content language, converted to a
            // two-letter code; null, empty or several languages send no filter.
            if (contentLanguages?.Length == 1)
            {
                requestParameters.Language = ConverterFactory.LanguageToISO3166_1Alpha2Converter.Convert(contentLanguages[0]);
            }
            return requestParameters;
        }

        protected virtual async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(int page, int pageSize)
        {
            var requestParameters = await this.CreateNetworkSpecificRequestParameters(
                    (networkSpecificRequestParameters) => new Bellelin.BTA.Services.GetDetailsRequestParameters(networkSpecificRequestParameters)
                ).ConfigureAwait(false);

            // Same paging rule as for getCategories: page 2 with pageSize 25 gives StartIndex 26
            // and HowMany 25.
            if (page > 0 && pageSize > 0)
            {
                requestParameters.StartIndex = ((page - 1) * pageSize) + 1;
                requestParameters.HowMany = pageSize;
            }
            return requestParameters;
        }

        protected virtual Task<Bellelin.BTA.Services.GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithMovieIds(ICollection<string> movieIds, int page, int pageSize)
        {
            TaskCompletionSource<GetDetailsRequestParameters> tcs = new TaskCompletionSource<GetDetailsRequestParameters>();

            var createRequestParameters = CreateGetDetailsRequestParameters(page, pageSize);
            tcs.ContinueTask(createRequestParameters, () =>
            {
                var requestParameters = createRequestParameters.Result;

                // The ids are copied into a new list on the parameters, so later changes to the
                // caller's collection do not alter the request.
                requestParameters.ExternalIds = movieIds.ToList();
                tcs.TrySetResult(requestParameters);
            });

            return tcs.Task;
        }

        protected virtual Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithCategory(DataModel.ICategory category, int page, int pageSize)
        {
            TaskCompletionSource<GetDetailsRequestParameters> tcs = new TaskCompletionSource<GetDetailsRequestParameters>();

            var createRequestParameters = CreateGetDetailsRequestParameters(page, pageSize);
            tcs.ContinueTask(createRequestParameters, () =>
            {
                var requestParameters = createRequestParameters.Result;

                // Only the category Id is read from the model, so a model built from an id alone
                // works, as GetRentable relies on.
                requestParameters.CategoryId = category.Id;
                tcs.TrySetResult(requestParameters);
            });

            return tcs.Task;
        }

        private async Task<IGetCategoriesResult> GetSubcategoriesByParentId(string id, Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
        {
            // The provider decides the route: when it knows the id as a root category, its
            // configured SubCategories are fetched one by one; otherwise BTA is asked for the
            // children of the id.
            var rootCategory = await RootCategoriesProvider.GetCategory(id).ConfigureAwait(false);
            if (rootCategory == null)
            {
                return await GetSubCategoriesFromBTA(id, contentLanguages, displayLanguage, page, pageSize).ConfigureAwait(false);
            }
            // This route does not use page and pageSize and returns all listed subcategories.
            return await GetCategoriesFromBTA(rootCategory.SubCategories, contentLanguages, displayLanguage).ConfigureAwait(false);
        }

        /// <summary>
        /// call getCategories service with filter on given categoryId
        /// </summary>
        private Task<IGetCategoriesResult> GetSubCategoriesFromBTA(string id, Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
        {
            TaskCompletionSource<IGetCategoriesResult> tcs = new TaskCompletionSource<IGetCategoriesResult>();

            // The parent id serves as the CategoryId filter, and the same id is later removed from
            // the returned list.
            var getRequestParametersTask = CreateGetCategoriesRequestParameters(id, contentLanguages, page, pageSize);
            tcs.ContinueTask(getRequestParametersTask, () =>
            {
                var getCategoriesTask = this.BTAGlobalDataService.GetCategories(getRequestParametersTask.Result);

                tcs.ContinueTask(getCategoriesTask, () =>
                {
                    ProcessGetSubcategoriesTaskAndSetTcs(getCategoriesTask.Result, id, contentLanguages, displayLanguage, tcs);
                });
            });
            return tcs.Task;
        }

        /// <summary>
        /// get several categories from BTA, each with a single call to the getCategory service;
        /// categories that could not be retrieved are returned as a category holding only their id
        /// </summary>
        private async Task<IGetCategoriesResult> GetCategoriesFromBTA(ICollection<string> ids, Language[] contentLanguages, Language displayLanguage)
        {
            // Each lookup task is keyed to its id so that a failed lookup can still be reported by
            // id; because the keys are tasks, a repeated id simply gives a second lookup.
            var tasks = new Dictionary<Task<IGetCategoryResult>, string>();// khmmm, not ICollection, because we need Task.wait function on this collection, 
            foreach (string id in ids)
            {
                tasks.Add(GetCategory(id, contentLanguages, displayLanguage), id);
            }
            try
            {
                // WhenAll throws if any lookup faulted or was canceled; the catch below lets the
                // loop still inspect every task.
                await Task.WhenAll(tasks.Keys).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // A failed lookup is replaced by a placeholder category below.
            }
            try
            {
                List<DataModel.ICategory> returnValue = new List<DataModel.ICategory>();
                foreach (var task in tasks.Keys)
                {
                    // Result is read only for tasks that ran to completion, so no fault is
                    // rethrown here, and a completed but unsuccessful result is handled like a
                    // failure.
                    if (task.Status == TaskStatus.RanToCompletion && task.Result.IsSuccess)
                    {
                        returnValue.Add(task.Result.Category);
                    }
                    else
                    {
                        returnValue.Add(new DataModel.CategoryDataModel(tasks[task]));
                    }
                }

                return new GetCategoriesResult(returnValue);
            }
            catch (Exception ex)
            {
                // Any failure while building the list is rethrown as a plain Exception whose
                // message holds the original's full text, including its type and stack trace.
                throw new Exception(ex.ToString());
            }
        }

        #endregion

        #region S.O.L.I.D

        /// <summary>
        /// The interface members are implemented explicitly and only forward to the protected
        /// virtual methods, so subclasses change behavior by overriding those.
        /// </summary>
        Task<IGetCategoriesResult> ICatalogService.GetRootCategories(Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
            => this.GetRootCategories(contentLanguages, displayLanguage, page, pageSize);
        Task<IGetCategoriesResult> ICatalogService.GetCategories(DataModel.ISubscription subscription, Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
            => this.GetCategories(subscription, contentLanguages, displayLanguage, page, pageSize);
        Task<IGetCategoriesResult> ICatalogService.GetCategories(DataModel.ICategory categoryDataModel, Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
            => this.GetCategories(categoryDataModel, contentLanguages, displayLanguage, page, pageSize);
        Task<IGetCategoryResult> ICatalogService.GetCategory(string id, Language[] contentLanguages, Language displayLanguage)
            => this.GetCategory(id, contentLanguages, displayLanguage);
        Task<IGetRentableResult> ICatalogService.GetRentable(string id, Language[] contentLanguages, Language displayLanguage)
            => this.GetRentable(id, contentLanguages, displayLanguage);
        Task<IGetRentablesResult> ICatalogService.GetRentables(DataModel.ICategory categoryDataModel, Language[] contentLanguages, Language displayLanguage, int page, int pageSize)
            => this.GetRentables(categoryDataModel, contentLanguages, displayLanguage, page, pageSize);
        #endregion
    }
}
