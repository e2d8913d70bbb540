/*
 * Answers catalog queries for root categories, subcategories, single categories and rentables by
 * turning them into calls on the BTA global data service and wrapping the replies in result
 * objects. Root categories, and any category the root categories provider knows by id, come from
 * that provider. For such a category, each of its subcategory ids is looked up on its own. Any
 * other parent is queried from BTA with paging. Rentables come from a GetDetails call on the
 * category, after which the movie references in the returned display list are resolved by further
 * GetDetails calls by external id, in batches of 20. Most methods chain their steps through a
 * TaskCompletionSource and ContinueTask, and every request starts from the base class's
 * network-specific parameters before paging and a single content language are added.
 */
using System.Linq;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.BTAIntegration.Services.CatalogService
{
    /// <summary>
    /// Implements ICatalogService on top of the network-type-specific BTA base service, which
    /// supplies CreateNetworkSpecificRequestParameters for every request built here.
    /// </summary>
    public class CatalogService : BTA.Bridge.TaskBased.BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, Bellelin.TV.Services.CatalogService.ICatalogService
    {
          
        #region Properties
        /// <summary>
        /// BTA service to use when getting global data:
        /// - categories
        /// - rentables/titles
        /// </summary>
        protected virtual Bellelin.BTA.Bridge.Services.TaskBased.IGlobalDataService BTAGlobalDataService { get; }

        /// <summary>
        /// RootCategoriesProvider, provides the root categories on each home screen
        /// </summary>
        protected virtual Model.IRootCategoriesProvider RootCategoriesProvider { get; }

        #endregion Properties

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogService"/> class.
        /// </summary>
        /// <param name="networkSpecificRequestParameterFactoryComponentSelector">Factory to retrieve general parameters</param>
        /// <param name="btaGlobalDataService">BTA service for global Data</param>
        /// <param name="rootCategoriesProvider">Common provider for root categories</param>
        public CatalogService(
            Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            BTA.Bridge.Services.TaskBased.IGlobalDataService btaGlobalDataService,
            Model.IRootCategoriesProvider rootCategoriesProvider
        )
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Both dependencies are required, so a missing one fails construction with
            // ArgumentNullException instead of failing on the first catalog call.
            this.BTAGlobalDataService = btaGlobalDataService ?? throw new System.ArgumentNullException(nameof(btaGlobalDataService));
            this.RootCategoriesProvider = rootCategoriesProvider ?? throw new System.ArgumentNullException(nameof(rootCategoriesProvider));
        }
        #endregion Constructors

        #region Implementation of [ICatalogService]
        /// <summary>
        /// Every parameter is ignored here: the result is whatever the provider returns, with no
        /// language filtering and no paging.
        /// </summary>
        async System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoriesResult> Bellelin.TV.Services.CatalogService.ICatalogService.GetRootCategories(Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            return new GetCategoriesResult(
                await this.RootCategoriesProvider.GetRootCategories().ConfigureAwait(false)
            );
        }

        /// <summary>
        /// The subscription's Id is used directly as the parent category id, so a null subscription
        /// throws NullReferenceException synchronously rather than returning a faulted task.
        /// </summary>
        System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoriesResult> Bellelin.TV.Services.CatalogService.ICatalogService.GetCategories(Bellelin.TV.DataModel.ISubscription subscription, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            return this.GetSubcategoriesByParentId(subscription.Id, contentLanguages, displayLanguage, page, pageSize);
        }

        /// <summary>
        /// Same as the subscription overload, but keyed by the category's Id, so a null category
        /// also throws before any task is created.
        /// </summary>
        System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoriesResult> Bellelin.TV.Services.CatalogService.ICatalogService.GetCategories(Bellelin.TV.DataModel.ICategory categoryDataModel, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            return this.GetSubcategoriesByParentId(categoryDataModel.Id, contentLanguages, displayLanguage, page, pageSize);
        }

        /// <summary>
        /// Picks between two sources for the children of id. Provider-defined categories list their
        /// children explicitly, while all other ids are asked of BTA as a parent category.
        /// </summary>
        private async System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoriesResult> GetSubcategoriesByParentId(string id, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            // A non-null result means the provider owns this id. In that case page and pageSize
            // are not applied, and every listed subcategory is returned.
            var recommendedCategory = await this.RootCategoriesProvider.GetCategory(id).ConfigureAwait(false);
            if (recommendedCategory != null)
            {
                return await this.GetCategoriesFromBTA(recommendedCategory.SubCategories, contentLanguages, displayLanguage)
                    .ConfigureAwait(false);
            }
            else
            {
                // Ids unknown to the provider go to BTA, where page and pageSize become StartIndex
                // and HowMany on the request.
                return await this.GetSubCategoriesFromBTA(id, contentLanguages, displayLanguage, page, pageSize)
                    .ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Returns tcs.Task at once. Three steps run as continuations: build the request
        /// parameters, call BTA GetCategories, then convert the reply and set the result.
        /// </summary>
        private System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoriesResult> GetSubCategoriesFromBTA(string id, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<Bellelin.TV.Services.CatalogService.IGetCategoriesResult>();
            System.Threading.Tasks.Task<BTA.Services.GetCategoriesRequestParameters> getRequestParametersTask =
                this.CreateGetCategoriesRequestParameters(id, contentLanguages, page, pageSize);

            // The lambda reads getRequestParametersTask.Result, so it relies on ContinueTask
            // running it only after the parameter task has finished.
            tcs.ContinueTask(getRequestParametersTask, () =>
            {
                System.Threading.Tasks.Task<BTA.Services.TaskBased.GetCategoriesResult> getCategoriesTask =
                    this.BTAGlobalDataService.GetCategories(getRequestParametersTask.Result);

                tcs.ContinueTask(getCategoriesTask, () =>
                {
                    // Conversion and the parent filtering happen in
                    // ProcessGetSubcategoriesTaskAndSetTcs, which is also the only place this tcs
                    // gets a result or exception.
                    this.ProcessGetSubcategoriesTaskAndSetTcs(getCategoriesTask.Result, id, contentLanguages, displayLanguage, tcs);
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Looks up each id concurrently through GetCategory and never fails for a single bad id.
        /// For example, with ids [a, b, c] where b's lookup faults, the result holds category a, a
        /// placeholder for b and category c.
        /// </summary>
        private async System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoriesResult> GetCategoriesFromBTA(System.Collections.Generic.ICollection<string> ids, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage)
        {
            // Keyed by task so each finished task can be mapped back to the id it was started for.
            // Every GetCategory call returns a new task, so duplicate ids still get separate
            // entries.
            var taskList = new System.Collections.Generic.Dictionary<System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoryResult>, string>();

            foreach (var id in ids)
            {
                taskList.Add(this.GetCategory(id, contentLanguages, displayLanguage), id);
            }

            try
            {
                // WhenAll throws if any lookup faulted or was canceled. That exception is
                // deliberately dropped because each task's status is inspected individually below.
                // An empty id collection completes immediately and yields an empty list.
                await System.Threading.Tasks.Task.WhenAll(taskList.Keys).ConfigureAwait(false);
            }
            catch (System.Exception)
            {
                // A failed lookup is replaced by a placeholder category below.
            }

            try
            {
                var listOfCategories = new System.Collections.Generic.List<Bellelin.TV.DataModel.ICategory>();
                foreach (var task in taskList.Keys)
                {
                    // Only a task that ran to completion and reports IsSuccess contributes its
                    // real category. Faulted, canceled and unsuccessful lookups all fall through
                    // to the placeholder branch.
                    if (task.Status == System.Threading.Tasks.TaskStatus.RanToCompletion && task.Result.IsSuccess)
                    {
                        listOfCategories.Add(task.Result.Category);
                    }
                    else
                    {
                        var id = taskList[task];
                        // The placeholder is a CategoryDataModel carrying just the id, so the
                        // caller still sees one entry per requested id.
                        listOfCategories.Add(new Bellelin.TV.DataModel.CategoryDataModel(id));
                    }
                }
                return new GetCategoriesResult(listOfCategories);
            }
            catch (System.Exception e)
            {
                // Any error while assembling the list surfaces as a plain System.Exception whose
                // message is the original exception's ToString text, including its type and stack
                // trace.
                throw new System.Exception(e.ToString());
            }
        }

        /// <summary>
        /// Creates the network specific request parameters <see cref="BTA.Services.GetCategoriesRequestParameters"/>
        /// </summary>
        /// <param name="id">ID as request parameter</param>
        /// <param name="contentLanguages">Content languages as request parameter</param>
        /// <param name="page">The page of the result to display</param>
        /// <param name="pageSize">The number of items per page</param>
        protected virtual async System.Threading.Tasks.Task<BTA.Services.GetCategoriesRequestParameters> CreateGetCategoriesRequestParameters(string id, Selberio.Core.Language[] contentLanguages, int page, int pageSize)
        {
            // The factory lambda wraps the base class's network-specific parameters in a
            // GetCategoriesRequestParameters for the given category id, with Selection fixed to
            // Screen for every request built here.
            var returnValue =
                await base.CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => {
                    var getCategoriesRequestParameters = new BTA.Services.GetCategoriesRequestParameters(networkSpecificRequestParameters);
                    getCategoriesRequestParameters.CategoryId = id;
                    getCategoriesRequestParameters.Selection = BTA.Services.Fc_Selection.Screen;
                    return getCategoriesRequestParameters;
                })
                .ConfigureAwait(false);

            // Paging is applied only when both values are positive. GetCategory passes 0 and 0, so
            // single-category requests leave StartIndex and HowMany at their defaults.
            if (page > 0 && pageSize > 0)
            {
                // StartIndex is one-based. For example, page 3 with pageSize 10 gives StartIndex
                // (3 - 1) * 10 + 1 = 21 and HowMany 10, covering items 21 to 30.
                returnValue.StartIndex = ((page - 1) * pageSize) + 1;
                returnValue.HowMany = pageSize;
            }

            // The language is set only when exactly one content language is given. Null, empty or
            // multiple languages leave Language unset on the request.
            if (contentLanguages?.Length == 1)
                returnValue.Language = Converters.ConverterFactory.LanguageToISO3166_1Alpha2Converter.Convert(contentLanguages[0]);

            return returnValue;
        }

        /// <summary>
        /// Converts a BTA GetCategories reply into an IGetCategoriesResult and completes tcs, so
        /// any exception from the conversion faults the task instead of escaping the continuation.
        /// </summary>
        private void ProcessGetSubcategoriesTaskAndSetTcs(BTA.Services.TaskBased.GetCategoriesResult categoriesResult,
            string parentCategoryId, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage,
            System.Threading.Tasks.TaskCompletionSource<Bellelin.TV.Services.CatalogService.IGetCategoriesResult> tcs)
        {
            try
            {
                var returnValue = new GetCategoriesResult(categoriesResult, contentLanguages, displayLanguage);
                if (returnValue.Categories != null)
                {
                    // Removes the parent itself from the list. For example, a reply for parent X
                    // listing [X, A, B] becomes [A, B]. A null Categories list is left as is.
                    returnValue.Categories = returnValue.Categories.Where(c => c.Id != parentCategoryId).ToList();
                }
                tcs.TrySetResult(returnValue);
            }
            catch (System.Exception e)
            {
                tcs.TrySetException(e);
            }
        }

        /// <summary>
        /// Forwards to the private GetCategory, which GetCategoriesFromBTA also calls once per
        /// subcategory id.
        /// </summary>
        System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoryResult> Bellelin.TV.Services.CatalogService.ICatalogService.GetCategory(string id, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage)
        {
            return this.GetCategory(id, contentLanguages, displayLanguage);
        }

        /// <summary>
        /// Follows the same chain as GetSubCategoriesFromBTA, but passes 0 and 0 so no paging is
        /// applied, and builds a single-category result for the requested id.
        /// </summary>
        private System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetCategoryResult> GetCategory(string id, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<Bellelin.TV.Services.CatalogService.IGetCategoryResult>();
            System.Threading.Tasks.Task<BTA.Services.GetCategoriesRequestParameters> getCategoriesRequestParameters =
                this.CreateGetCategoriesRequestParameters(id, contentLanguages,0,0);

            tcs.ContinueTask(getCategoriesRequestParameters, () =>
            {
                System.Threading.Tasks.Task<BTA.Services.TaskBased.GetCategoriesResult> getCategoriesTask =
                    this.BTAGlobalDataService.GetCategories(getCategoriesRequestParameters.Result);

                tcs.ContinueTask(getCategoriesTask, () =>
                {
                    this.ProcessGetCategoryTaskAndSetTcs(getCategoriesTask.Result, id, contentLanguages, displayLanguage, tcs);
                });
            });

            return tcs.Task;
        }

        private void ProcessGetCategoryTaskAndSetTcs(BTA.Services.TaskBased.GetCategoriesResult categoriesResult,
            string categoryId, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage,
            System.Threading.Tasks.TaskCompletionSource<Bellelin.TV.Services.CatalogService.IGetCategoryResult> tcs)
        {
            try
            {
                // The BTA reply, the requested id and the languages go to GetCategoryResult. If
                // its construction throws, the returned task is faulted rather than the exception
                // being thrown.
                var returnValue = new GetCategoryResult(categoriesResult, categoryId, contentLanguages, displayLanguage);
                tcs.TrySetResult(returnValue);
            }
            catch (System.Exception e)
            {
                tcs.TrySetException(e);
            }
        }

        /// <summary>
        /// Finds a single rentable by listing every rentable in the category derived from its id,
        /// unpaged, and then picking the matching entry.
        /// </summary>
        System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetRentableResult> Bellelin.TV.Services.CatalogService.ICatalogService.GetRentable(string id, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<Bellelin.TV.Services.CatalogService.IGetRentableResult>();
            // The T_Movie converter yields a tuple from a RentableVOD built from id. Only its
            // first element, the category id, is used, and the rest is discarded.
            var (categoryIdOfRentable, _) = Converters.ConverterFactory.T_MovieToRentableConverter.Convert(new BTAIntegration.Model.RentableVOD(id));

            System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetRentablesResult> taskGetRentablesTask = this.GetRentables(new Bellelin.TV.DataModel.CategoryDataModel(categoryIdOfRentable), contentLanguages, displayLanguage, 0, 0);
            tcs.ContinueTask(taskGetRentablesTask, () =>
            {
                // A failed listing is passed on as a successful task whose GetRentableResult
                // carries the listing's Error. When no entry has a matching Id, GetRentableResult
                // receives null.
                if (taskGetRentablesTask.Result.IsSuccess)
                {
                    //We only got 1 Rentable as we filter on id
                    var rentable = taskGetRentablesTask.Result?.Rentables?.FirstOrDefault(r => r.Id == id);
                    tcs.TrySetResult(new GetRentableResult(rentable));
                }
                else
                {
                    tcs.TrySetResult(new GetRentableResult(taskGetRentablesTask.Result.Error));
                }
            });

            return tcs.Task;
        }

        System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetRentablesResult> Bellelin.TV.Services.CatalogService.ICatalogService.GetRentables(Bellelin.TV.DataModel.ICategory categoryDataModel, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            return this.GetRentables(categoryDataModel, contentLanguages, displayLanguage, page, pageSize);
        }

        /// <summary>
        /// Runs three stages in order: build GetDetails parameters for the category, call BTA
        /// GetDetails, then let ParseGetDetailsResult decide whether more movie lookups are needed
        /// before it completes tcs.
        /// </summary>
        private System.Threading.Tasks.Task<Bellelin.TV.Services.CatalogService.IGetRentablesResult> GetRentables(Bellelin.TV.DataModel.ICategory categoryDataModel, Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<Bellelin.TV.Services.CatalogService.IGetRentablesResult>();
            var createRequestParameters = this.CreateGetDetailsRequestParameterWithCategory(categoryDataModel, contentLanguages, displayLanguage, page, pageSize);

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

        private void ParseGetDetailsResult(BTA.Services.TaskBased.GetDetailsResult result, Bellelin.TV.DataModel.ICategory category,
            Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage,
            System.Threading.Tasks.TaskCompletionSource<Bellelin.TV.Services.CatalogService.IGetRentablesResult> tcs)
        {
            // since GetDetails in case we requested a category is not set up driven with VOD, we call Movies once instead for multiple movieIds
            if (!result.Response.IsError)
            {
                // The movie external references are taken from the reply's title display list. A
                // null anywhere along that path yields null, which skips the extra lookup.
                var movieReferencedIds = this.GetMovieReferencedIds(result?.Response?.BTAResponse?.G_Titles?.DisplayList);
                if (movieReferencedIds != null)
                {
                    // An empty but non-null id list still takes this branch. With no batches to
                    // start, the merged movie list stays null, so GetRentablesResult receives null
                    // movies just as in the other branches.
                    var getMoviesTask = this.GetMoviesWithoutAlternativeConfigurations(movieReferencedIds, contentLanguages, displayLanguage);
                    tcs.ContinueTask(getMoviesTask, () =>
                    {
                        tcs.TrySetResult(new GetRentablesResult(result, getMoviesTask?.Result, category, contentLanguages, displayLanguage));
                    });
                } else
                {
                    tcs.TrySetResult(new GetRentablesResult(result, null, category, contentLanguages, displayLanguage));
                }
            } else
            {
                // Error replies are still wrapped as a result rather than faulting the task, so
                // callers inspect the result object for the error.
                tcs.TrySetResult(new GetRentablesResult(result, null, category, contentLanguages, displayLanguage));
            }
        }

        /// <summary>
        /// Wait for concurrent calls of
        ///  <see cref="BTA.Bridge.Services.TaskBased.IGlobalDataService.GetDetails" /> for
        /// query per movieId
        /// 
        /// Call the <see cref="GetMovies"/>
        /// </summary>
        /// <param name="movieIds">Movies Ids</param>
        /// <param name="contentLanguages">Content languages as request parameter</param>
        /// <param name="displayLanguage">Display Language.</param>
        /// <returns>The awaitable <see cref="System.Threading.Tasks.Task" />.</returns>
        private System.Threading.Tasks.Task<Bellelin.BTA.Model.T_MovieList> GetMoviesWithoutAlternativeConfigurations(System.Collections.Generic.ICollection<string> movieIds, Selberio.Core.Language[] contentLanguages,
            Selberio.Core.Language displayLanguage)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<Bellelin.BTA.Model.T_MovieList>();

            // Batch size for external-id lookups. Every GetDetails call carries at most 20 ids,
            // and all batches are started before any of them is awaited.
            var maxNumberOfItems = 20;
            var taskList = new System.Collections.Generic.List<System.Threading.Tasks.Task<Bellelin.BTA.Services.TaskBased.GetDetailsResult>>();
            Bellelin.BTA.Model.T_MovieList returnValue = null;

            var i = 0;
            while (i < movieIds.Count)
            {
                // Takes the remainder on the last batch. For example, 45 ids give batches starting
                // at 0, 20 and 40 with sizes 20, 20 and 5.
                var numberOfItemToTake = (i + maxNumberOfItems > movieIds.Count) ? movieIds.Count - i : maxNumberOfItems;
                var subPartOfMovieIds = new System.Collections.Generic.List<string>(movieIds.Skip(i).Take(numberOfItemToTake));
                var task = this.GetMovies(subPartOfMovieIds, contentLanguages, displayLanguage);
                taskList.Add(task);
                i += maxNumberOfItems;
            }

            // Merges the batches in the order they were started. The first non-null movie list
            // becomes returnValue itself, and later batches are appended into that same list
            // object.
            tcs.ContinueTask(System.Threading.Tasks.Task.WhenAll(taskList), () => { 
                foreach (var task in taskList)
                {
                    if (task.IsCompleted)
                    {
                        var movies = task.Result?.Response?.BTAResponse?.G_Titles?.Movies;

                        // A batch whose reply has no movies leaves returnValue null, so the next
                        // batch with movies becomes the base list. When every batch is empty, the
                        // result is null.
                        if (returnValue == null)
                        {
                            returnValue = movies;
                        } else
                        {
                            if (movies != null)
                            {
                                returnValue.AddRange(movies);
                            }
                        }
                    }
                }
                tcs.TrySetResult(returnValue);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Use the <see cref="BTA.Bridge.Services.TaskBased.IGlobalDataService.GetDetails" /> with the <see cref="BTA.Services.GetDetailsRequestParameters.ExternalIds" />
        /// request parameter
        /// </summary>
        /// <param name="movieIds">Movies Ids</param>
        /// <param name="contentLanguages">Content languages as request parameter</param>
        /// <param name="displayLanguage">Display Language.</param>
        /// <returns>The awaitable <see cref="System.Threading.Tasks.Task" />.</returns>
        private System.Threading.Tasks.Task<Bellelin.BTA.Services.TaskBased.GetDetailsResult> GetMovies(System.Collections.Generic.ICollection<string> movieIds, Selberio.Core.Language[] contentLanguages,
            Selberio.Core.Language displayLanguage)
        {            
            // Issues one GetDetails call with the given ids as ExternalIds and no paging, and
            // passes the BTA reply through unchanged.
            var tcs = new System.Threading.Tasks.TaskCompletionSource<Bellelin.BTA.Services.TaskBased.GetDetailsResult>();

            var createRequestParameters = this.CreateGetDetailsRequestParameterWithMovieIds(movieIds, contentLanguages, displayLanguage, 0, 0);

            tcs.ContinueTask(createRequestParameters, () =>
            {
                var btaGetDetailsTask =
                    this.BTAGlobalDataService.GetDetails(createRequestParameters.Result);

                tcs.ContinueTask(btaGetDetailsTask, () =>
                {
                    tcs.TrySetResult(btaGetDetailsTask.Result);
                });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Flattens a display list into the external references of its movie entries. Each display
        /// item is itself enumerated, and entries that are not T_Movie_ref, or that have a null or
        /// empty ExtRef, are skipped.
        /// </summary>
        private System.Collections.Generic.ICollection<string> GetMovieReferencedIds(BTA.Model.T_DisplayList displayList)
        {
            // Work only when display list is driven into movies so far
            if (displayList == null)
                return null;

            // A non-null display list always yields a list, possibly empty. Only a null display
            // list returns null, which is the caller's signal to skip the movie lookup.
            var returnValue = new System.Collections.Generic.List<string>();

            foreach (var displayItem in displayList)
            {
                returnValue.AddRange(
                    displayItem
                        .Where(i => i is BTA.Model.T_Movie_ref movie_ref && !string.IsNullOrEmpty(movie_ref.ExtRef))
                        .Select(i => ((BTA.Model.T_Movie_ref)i).ExtRef));
            }

            return returnValue;
        }

        /// <summary>
        /// Adds the category's Id to freshly built GetDetails parameters. A null category throws
        /// inside the continuation rather than at the call site.
        /// </summary>
        private System.Threading.Tasks.Task<BTA.Services.GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithCategory(Bellelin.TV.DataModel.ICategory category,
            Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<BTA.Services.GetDetailsRequestParameters>();
            var createRequestParameters = this.CreateGetDetailsRequestParameters(contentLanguages, displayLanguage, page, pageSize);

            tcs.ContinueTask(createRequestParameters, () =>
            {
                var requestParameters = createRequestParameters.Result;
                requestParameters.CategoryId = category.Id;
                tcs.TrySetResult(requestParameters);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Adds the movie ids as ExternalIds, copied into a new list by ToList, to freshly built
        /// GetDetails parameters.
        /// </summary>
        private System.Threading.Tasks.Task<BTA.Services.GetDetailsRequestParameters> CreateGetDetailsRequestParameterWithMovieIds(System.Collections.Generic.ICollection<string> movieIds,
            Selberio.Core.Language[] contentLanguages, Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<BTA.Services.GetDetailsRequestParameters >();
            var createRequestParameters = this.CreateGetDetailsRequestParameters(contentLanguages, displayLanguage, page, pageSize);

            tcs.ContinueTask(createRequestParameters, () =>
            {
                var requestParameters = createRequestParameters.Result;
                requestParameters.ExternalIds = movieIds.ToList();
                tcs.TrySetResult(requestParameters);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Creates the network specific request parameters <see cref="BTA.Services.GetDetailsRequestParameters"/>
        /// </summary>
        /// <param name="contentLanguages">Content languages as request parameter</param>
        /// <param name="displayLanguage">Display Language.</param>
        /// <param name="page">The page of the result to display</param>
        /// <param name="pageSize">The number of items per page</param>
        protected virtual async System.Threading.Tasks.Task<BTA.Services.GetDetailsRequestParameters> CreateGetDetailsRequestParameters(Selberio.Core.Language[] contentLanguages,
            Selberio.Core.Language displayLanguage, int page, int pageSize)
        {
            // Starts from the base class's network-specific parameters. displayLanguage is
            // accepted but does not affect the request that is built.
            var returnValue = await this.CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters =>
            {
                return new BTA.Services.GetDetailsRequestParameters(networkSpecificRequestParameters);
            }).ConfigureAwait(false);

            // Uses the same one-based paging as the categories request. For example, page 2 with
            // pageSize 25 gives StartIndex 26 and HowMany 25, and non-positive values leave both
            // unset.
            if (page > 0 && pageSize > 0)
            {
                returnValue.StartIndex = ((page - 1) * pageSize) + 1;
                returnValue.HowMany = pageSize;
            }

            // As in the categories request, Language is filled only for exactly one content
            // language. Otherwise it stays unset.
            if (contentLanguages?.Length == 1)
                returnValue.Language = Converters.ConverterFactory.LanguageToISO3166_1Alpha2Converter.Convert(contentLanguages[0]);

            return returnValue;
        }
        #endregion Implementation of [ICatalogService]
    }
}
