/*
 * Builds, sends and parses the HTTP calls for a set of video-related operations of the football
 * service, all in one repeated pipeline. For each operation, a parameter object is null-checked
 * and unpacked into a positional overload, which joins BaseUri with the path that APIDescription
 * produces for that operation. The Build...HttpRequest step turns that URI into a request through
 * RequestFactory and adds one Accept header. The public Task-returning method passes the request
 * to ExecuteRequest and, once a response exists, wraps it in the operation's result type through
 * the matching Parse method. Every step is protected virtual, so a subclass can replace any single
 * stage without copying the rest of the chain.
 */
namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.TaskBased;

    public partial class FootballEPGService : BaseService
    {
        #region GetVideoCenterByDates

        /// <summary>
        /// Gets the URI first because RequestFactory.CreateRequest needs it, then creates the
        /// request with the method this operation declares. If the URI step throws, for example
        /// ArgumentNullException for null parameters, no request object is created.
        /// </summary>
        protected virtual HttpRequest BuildGetVideoCenterByDatesHttpRequest(APIDescription.GetVideoCenterByDates.RequestParameters requestParameters)
        {
            var uri = BuildGetVideoCenterByDatesResourceUri(requestParameters);

            var request = RequestFactory.CreateRequest(APIDescription.GetVideoCenterByDates.RequestMethod, uri);

            // Only one Accept header is added here, and its value is this operation's AcceptType
            // from APIDescription. The Parse step receives whatever representation the server
            // sends back for that type.
            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideoCenterByDates.AcceptType });

            return request;
        }

        /// <summary>
        /// The guard runs before any property is read, so a null parameter object fails here with a
        /// clear ArgumentNullException instead of a NullReferenceException deeper in the chain.
        /// </summary>
        protected virtual Uri BuildGetVideoCenterByDatesResourceUri(APIDescription.GetVideoCenterByDates.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // The arguments are positional and several share a type, so their order must match the
            // overload below exactly. Swapping Offset and Limit, or StartDateTime and EndDateTime,
            // still compiles but silently builds a different query.
            return BuildGetVideoCenterByDatesResourceUri(
                requestParameters.SportId, 
                requestParameters.Language, 
                requestParameters.CompetitionId, 
                requestParameters.TeamId, 
                requestParameters.VideoCategories, 
                requestParameters.StartDateTime, 
                requestParameters.EndDateTime, 
                requestParameters.Offset, 
                requestParameters.Limit
            );
        }

        /// <summary>
        /// The positional overload is the single place where the by-dates URI is assembled, and
        /// both entry points end up here. Overriding it therefore changes the URI for callers that
        /// pass a parameter object as well as for direct callers. The nullable teamId and
        /// videoCategories, and the competitionId list, go unchanged to Path, which decides how a
        /// null or empty value appears in the URI.
        /// </summary>
        protected virtual Uri BuildGetVideoCenterByDatesResourceUri(
            int sportId, 
            APIDescription.GetVideoCenterByDates.Language language, 
            IList<int> competitionId, 
            int? teamId, 
            int? videoCategories, 
            DateTime startDateTime, 
            DateTime endDateTime, 
            int offset, 
            int limit
        )
        {
            return new Uri(
                BaseUri,
                APIDescription.GetVideoCenterByDates.Path(
                    sportId, 
                    language, 
                    competitionId, 
                    teamId, 
                    videoCategories, 
                    startDateTime, 
                    endDateTime, 
                    offset, 
                    limit
                )
            );
        }

        /// <summary>
        /// Does no status or content check of its own: it hands the whole response to the result
        /// type's constructor, which owns all interpretation of status, headers and body.
        /// </summary>
        protected virtual GetVideoCenterByDatesResult ParseGetVideoCenterByDatesResponse(HttpResponse response)
        {
            return new GetVideoCenterByDatesResult(response);
        }

        #endregion

        #region GetVideoCenterByMatchId

        /// <summary>
        /// Same construction as the other operations: the URI is built from the parameter object,
        /// then the request is created, then the Accept header is attached. Any exception from the
        /// URI step escapes before a request exists.
        /// </summary>
        protected virtual HttpRequest BuildGetVideoCenterByMatchIdHttpRequest(APIDescription.GetVideoCenterByMatchId.RequestParameters requestParameters)
        {
            var uri = BuildGetVideoCenterByMatchIdResourceUri(requestParameters);

            var request = RequestFactory.CreateRequest(APIDescription.GetVideoCenterByMatchId.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideoCenterByMatchId.AcceptType });

            return request;
        }

        /// <summary>
        /// Rejects a null parameter object up front. The nullable members inside it, such as
        /// MatchId, are not checked here and pass through as they are.
        /// </summary>
        protected virtual Uri BuildGetVideoCenterByMatchIdResourceUri(APIDescription.GetVideoCenterByMatchId.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Argument order must line up with the positional overload. MatchId and
            // VideoCategories are both int?, so swapping them would compile and silently change
            // the query.
            return BuildGetVideoCenterByMatchIdResourceUri(
                requestParameters.SportId, 
                requestParameters.Language, 
                requestParameters.CompetitionId, 
                requestParameters.MatchId, 
                requestParameters.VideoCategories, 
                requestParameters.Offset, 
                requestParameters.Limit
            );
        }

        /// <summary>
        /// Assembles the match-based URI from the parameters only. A null matchId or
        /// videoCategories is forwarded as null, and APIDescription.GetVideoCenterByMatchId.Path
        /// decides whether it is left out or written into the path.
        /// </summary>
        protected virtual Uri BuildGetVideoCenterByMatchIdResourceUri(
            int sportId, 
            APIDescription.GetVideoCenterByMatchId.Language language, 
            IList<int> competitionId, 
            int? matchId, 
            int? videoCategories, 
            int offset, 
            int limit
        )
        {
            return new Uri(
                BaseUri,
                APIDescription.GetVideoCenterByMatchId.Path(
                    sportId, 
                    language, 
                    competitionId, 
                    matchId, 
                    videoCategories, 
                    offset, 
                    limit
                )
            );
        }

        /// <summary>
        /// Wraps the raw response without inspecting it. Overriding this is how a subclass would
        /// change result handling for this one operation.
        /// </summary>
        protected virtual GetVideoCenterByMatchIdResult ParseGetVideoCenterByMatchIdResponse(HttpResponse response)
        {
            return new GetVideoCenterByMatchIdResult(response);
        }

        /**
        <summary>
            Get the Video Center (VC) videos combined with both the front office and back office information by match id ordered by date desc 
            using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideoCenterByMatchIdResult</returns>
        </summary>
        */
        public virtual Task<GetVideoCenterByMatchIdResult> GetVideoCenterByMatchId(APIDescription.GetVideoCenterByMatchId.RequestParameters requestParameters)
        {
            // The completion source is the handle given to the caller: its Task is returned at
            // once and is completed later from inside the continuation.
            var tcs = new TaskCompletionSource<GetVideoCenterByMatchIdResult>();

            // Runs synchronously on the caller's thread, before any task exists. A null parameter
            // object therefore throws ArgumentNullException straight out of this call rather than
            // showing up as a faulted task.
            HttpRequest requestJob = BuildGetVideoCenterByMatchIdHttpRequest(requestParameters);

            // ExecuteRequest yields a task for the response, and this method does not wait on it
            // here.
            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // The response is turned into a result only inside the callback handed to ContinueTask
            // together with getResourcetask. Parsing and completing the returned task both happen
            // in that callback.
            tcs.ContinueTask(getResourcetask, () =>
            {
                // Reading Task.Result blocks until the task finishes. If the task faulted, Result
                // throws an AggregateException that wraps the original error.
                HttpResponse httpResponse = getResourcetask.Result;

                // Goes through the virtual Parse method rather than calling the result constructor
                // directly, so an override of the parse step is respected here.
                var response = ParseGetVideoCenterByMatchIdResponse(httpResponse);

                // Uses TrySetResult rather than SetResult because it returns false instead of
                // throwing when the task is already completed.
                tcs.TrySetResult(response);
            });

            // Returned before the response is necessarily available. Callers await it to get the
            // parsed result.
            return tcs.Task;
        }

        #endregion

        #region GetVideoCenterMustWatch

        /// <summary>
        /// Builds the "must watch" request in the same order: URI from the parameters, then the
        /// request with this operation's method, then its Accept header.
        /// </summary>
        protected virtual HttpRequest BuildGetVideoCenterMustWatchHttpRequest(APIDescription.GetVideoCenterMustWatch.RequestParameters requestParameters)
        {
            var uri = BuildGetVideoCenterMustWatchResourceUri(requestParameters);

            var request = RequestFactory.CreateRequest(APIDescription.GetVideoCenterMustWatch.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideoCenterMustWatch.AcceptType });

            return request;
        }

        /// <summary>
        /// A null parameter object is rejected before any member is read.
        /// </summary>
        protected virtual Uri BuildGetVideoCenterMustWatchResourceUri(APIDescription.GetVideoCenterMustWatch.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // TeamId and VideoCategories are both int? and Offset and Limit are both int, so the
            // order here must mirror the positional overload exactly.
            return BuildGetVideoCenterMustWatchResourceUri(
                requestParameters.SportId, 
                requestParameters.Language, 
                requestParameters.CompetitionId, 
                requestParameters.TeamId, 
                requestParameters.VideoCategories, 
                requestParameters.Offset, 
                requestParameters.Limit
            );
        }

        /// <summary>
        /// Takes the same filters as the match-based query except that teamId takes the place of
        /// matchId. The values are forwarded unchanged to Path, which owns the encoding of nulls
        /// and of the competition list.
        /// </summary>
        protected virtual Uri BuildGetVideoCenterMustWatchResourceUri(
            int sportId, 
            APIDescription.GetVideoCenterMustWatch.Language language, 
            IList<int> competitionId, 
            int? teamId, 
            int? videoCategories, 
            int offset, 
            int limit
        )
        {
            // Resolved against BaseUri by the same relative-URI rules as the other operations, so
            // a missing trailing slash on BaseUri drops its last segment.
            return new Uri(
                BaseUri,
                APIDescription.GetVideoCenterMustWatch.Path(
                    sportId, 
                    language, 
                    competitionId, 
                    teamId, 
                    videoCategories, 
                    offset, 
                    limit
                )
            );
        }

        /// <summary>
        /// Hands the entire response to the result type without any status check here.
        /// </summary>
        protected virtual GetVideoCenterMustWatchResult ParseGetVideoCenterMustWatchResponse(HttpResponse response)
        {
            return new GetVideoCenterMustWatchResult(response);
        }

        /**
        <summary>
            Get the Video Center (VC) "Must Watch" videos combined with both the front office and back office information using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideoCenterMustWatchResult</returns>
        </summary>
        */
        public virtual Task<GetVideoCenterMustWatchResult> GetVideoCenterMustWatch(APIDescription.GetVideoCenterMustWatch.RequestParameters requestParameters)
        {
            // Completion source whose Task is handed to the caller and completed from the
            // continuation below.
            var tcs = new TaskCompletionSource<GetVideoCenterMustWatchResult>();

            // Building the request happens synchronously, so a null argument fails this call
            // directly.
            HttpRequest requestJob = BuildGetVideoCenterMustWatchHttpRequest(requestParameters);

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // Parsing and completing the task happen inside the ContinueTask callback. Reading
            // Result on getResourcetask there throws an AggregateException if that task faulted.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseGetVideoCenterMustWatchResponse(httpResponse);

                // TrySetResult does not throw if the task has already been completed.
                tcs.TrySetResult(response);
            });

            return tcs.Task;
        }

        #endregion

        #region GetVideoCompetitions

        /// <summary>
        /// Competitions request: the URI depends only on the sport id, and the Accept header uses
        /// this operation's AcceptType.
        /// </summary>
        protected virtual HttpRequest BuildGetVideoCompetitionsHttpRequest(APIDescription.GetVideoCompetitions.RequestParameters requestParameters)
        {
            var uri = BuildGetVideoCompetitionsResourceUri(requestParameters);

            var request = RequestFactory.CreateRequest(APIDescription.GetVideoCompetitions.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideoCompetitions.AcceptType });

            return request;
        }

        /// <summary>
        /// The null guard still applies even though only SportId is read.
        /// </summary>
        protected virtual Uri BuildGetVideoCompetitionsResourceUri(APIDescription.GetVideoCompetitions.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            return BuildGetVideoCompetitionsResourceUri(
                requestParameters.SportId
            );
        }

        /// <summary>
        /// The single int sportId is the only input to the path. For a fixed BaseUri, the same
        /// sport id always produces the same URI.
        /// </summary>
        protected virtual Uri BuildGetVideoCompetitionsResourceUri(
            int sportId
        )
        {
            return new Uri(
                BaseUri,
                APIDescription.GetVideoCompetitions.Path(
                    sportId
                )
            );
        }

        /// <summary>
        /// Wraps the response without inspecting it.
        /// </summary>
        protected virtual GetVideoCompetitionsResult ParseGetVideoCompetitionsResponse(HttpResponse response)
        {
            return new GetVideoCompetitionsResult(response);
        }

        /**
        <summary>
            Get competitions based on videos using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideoCompetitionsResult</returns>
        </summary>
        */
        public virtual Task<GetVideoCompetitionsResult> GetVideoCompetitions(APIDescription.GetVideoCompetitions.RequestParameters requestParameters)
        {
            // The caller receives this source's Task, which is completed inside the continuation.
            var tcs = new TaskCompletionSource<GetVideoCompetitionsResult>();

            // A null argument throws here, on the calling thread, because the request is built
            // before anything asynchronous starts.
            HttpRequest requestJob = BuildGetVideoCompetitionsHttpRequest(requestParameters);

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // The continuation reads Result on getResourcetask, parses it and completes the
            // caller's task.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseGetVideoCompetitionsResponse(httpResponse);

                // TrySetResult returns false rather than throwing if the task is already
                // completed.
                tcs.TrySetResult(response);
            });

            return tcs.Task;
        }

        #endregion

        #region GetVideos

        /// <summary>
        /// Builds the general video-list request: URI first, then the request with this operation's
        /// method, then the Accept header.
        /// </summary>
        protected virtual HttpRequest BuildGetVideosHttpRequest(APIDescription.GetVideos.RequestParameters requestParameters)
        {
            var uri = BuildGetVideosResourceUri(requestParameters);

            var request = RequestFactory.CreateRequest(APIDescription.GetVideos.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideos.AcceptType });

            return request;
        }

        /// <summary>
        /// Null parameter object is rejected up front. The string members are not checked here.
        /// </summary>
        protected virtual Uri BuildGetVideosResourceUri(APIDescription.GetVideos.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Four consecutive int arguments (NumberOfItems, PageNumber, PageSize,
            // SelectedVideoId) make a misordering easy to miss, since any permutation compiles.
            return BuildGetVideosResourceUri(
                requestParameters.Language, 
                requestParameters.CategoryIdList, 
                requestParameters.NumberOfItems, 
                requestParameters.PageNumber, 
                requestParameters.PageSize, 
                requestParameters.SelectedVideoId, 
                requestParameters.MatchId
            );
        }

        /// <summary>
        /// categoryIdList and matchId are strings, not numbers, and are handed to Path exactly as
        /// supplied. Any formatting such as separators inside the category list is the caller's and
        /// Path's concern, not this method's.
        /// </summary>
        protected virtual Uri BuildGetVideosResourceUri(
            APIDescription.GetVideos.Language language, 
            String categoryIdList, 
            int numberOfItems, 
            int pageNumber, 
            int pageSize, 
            int selectedVideoId, 
            String matchId
        )
        {
            return new Uri(
                BaseUri,
                APIDescription.GetVideos.Path(
                    language, 
                    categoryIdList, 
                    numberOfItems, 
                    pageNumber, 
                    pageSize, 
                    selectedVideoId, 
                    matchId
                )
            );
        }

        /// <summary>
        /// Hands the response to the result type's constructor without any check here.
        /// </summary>
        protected virtual GetVideosResult ParseGetVideosResponse(HttpResponse response)
        {
            return new GetVideosResult(response);
        }

        /**
        <summary>
            Get videos based on given filters using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideosResult</returns>
        </summary>
        */
        public virtual Task<GetVideosResult> GetVideos(APIDescription.GetVideos.RequestParameters requestParameters)
        {
            // Completion source for the caller's task, completed from the continuation.
            var tcs = new TaskCompletionSource<GetVideosResult>();

            // Runs synchronously, so argument errors surface from this call and not from the
            // returned task.
            HttpRequest requestJob = BuildGetVideosHttpRequest(requestParameters);

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // The continuation waits on the response task through Result, parses it and completes
            // the caller's task.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseGetVideosResponse(httpResponse);

                tcs.TrySetResult(response);
            });

            return tcs.Task;
        }

        #endregion

        #region GetVideosCategories

        /// <summary>
        /// Takes no parameters, so there is no null guard and no unpacking overload. The request
        /// differs between calls only if BaseUri or the APIDescription values differ.
        /// </summary>
        protected virtual HttpRequest BuildGetVideosCategoriesHttpRequest()
        {
            var uri = BuildGetVideosCategoriesResourceUri();

            var request = RequestFactory.CreateRequest(APIDescription.GetVideosCategories.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideosCategories.AcceptType });

            return request;
        }

        /// <summary>
        /// Path() has no arguments, so the resulting URI depends only on BaseUri.
        /// </summary>
        protected virtual Uri BuildGetVideosCategoriesResourceUri()
        {
            return new Uri(
                BaseUri,
                APIDescription.GetVideosCategories.Path()
            );
        }

        /// <summary>
        /// Wraps the response in the categories result without inspecting it.
        /// </summary>
        protected virtual GetVideosCategoriesResult ParseGetVideosCategoriesResponse(HttpResponse response)
        {
            return new GetVideosCategoriesResult(response);
        }

        /**
        <summary>
            Get a list video Categories using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideosCategoriesResult</returns>
        </summary>
        */
        public virtual Task<GetVideosCategoriesResult> GetVideosCategories()
        {
            // The caller receives this Task and it is completed inside the continuation.
            var tcs = new TaskCompletionSource<GetVideosCategoriesResult>();

            // Building the request cannot hit a parameter null check here because the operation
            // takes no input.
            HttpRequest requestJob = BuildGetVideosCategoriesHttpRequest();

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // The continuation reads the response through Result, parses it and completes the
            // caller's task with TrySetResult.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseGetVideosCategoriesResponse(httpResponse);

                tcs.TrySetResult(response);
            });

            return tcs.Task;
        }

        #endregion

        #region GetVideosCategoriesWithContent

        /// <summary>
        /// Categories-with-content request: the URI comes from the parameter object, then this
        /// operation's method and Accept header are applied.
        /// </summary>
        protected virtual HttpRequest BuildGetVideosCategoriesWithContentHttpRequest(APIDescription.GetVideosCategoriesWithContent.RequestParameters requestParameters)
        {
            var uri = BuildGetVideosCategoriesWithContentResourceUri(requestParameters);

            var request = RequestFactory.CreateRequest(APIDescription.GetVideosCategoriesWithContent.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideosCategoriesWithContent.AcceptType });

            return request;
        }

        /// <summary>
        /// A null parameter object is rejected before its members are read.
        /// </summary>
        protected virtual Uri BuildGetVideosCategoriesWithContentResourceUri(APIDescription.GetVideosCategoriesWithContent.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Only four values are forwarded, and their order must match the positional overload.
            return BuildGetVideosCategoriesWithContentResourceUri(
                requestParameters.SportId, 
                requestParameters.Language, 
                requestParameters.CompetitionId, 
                requestParameters.TeamId
            );
        }

        /// <summary>
        /// The nullable teamId and the competitionId list are passed to Path unchanged, and Path
        /// decides how absent values are written.
        /// </summary>
        protected virtual Uri BuildGetVideosCategoriesWithContentResourceUri(
            int sportId, 
            APIDescription.GetVideosCategoriesWithContent.Language language, 
            IList<int> competitionId, 
            int? teamId
        )
        {
            return new Uri(
                BaseUri,
                APIDescription.GetVideosCategoriesWithContent.Path(
                    sportId, 
                    language, 
                    competitionId, 
                    teamId
                )
            );
        }

        /// <summary>
        /// Wraps the response in its result type without inspecting it.
        /// </summary>
        protected virtual GetVideosCategoriesWithContentResult ParseGetVideosCategoriesWithContentResponse(HttpResponse response)
        {
            return new GetVideosCategoriesWithContentResult(response);
        }

        /**
        <summary>
            Get All Active Video Categories with videos which have not expired relateDate > expiredDate using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideosCategoriesWithContentResult</returns>
        </summary>
        */
        public virtual Task<GetVideosCategoriesWithContentResult> GetVideosCategoriesWithContent(APIDescription.GetVideosCategoriesWithContent.RequestParameters requestParameters)
        {
            // The completion source's Task goes to the caller and is completed from the
            // continuation.
            var tcs = new TaskCompletionSource<GetVideosCategoriesWithContentResult>();

            // Synchronous build: a null argument throws from this call directly.
            HttpRequest requestJob = BuildGetVideosCategoriesWithContentHttpRequest(requestParameters);

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // Parsing happens only after the response task is read through Result inside the
            // callback.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseGetVideosCategoriesWithContentResponse(httpResponse);

                tcs.TrySetResult(response);
            });

            return tcs.Task;
        }

        #endregion

        #region GetVideosNewsletterHTMLByLanguage

        /// <summary>
        /// Newsletter request: the URI depends only on the language, and the Accept header carries
        /// this operation's AcceptType. The response is still handed to the same kind of result
        /// wrapper, whatever representation the server returns.
        /// </summary>
        protected virtual HttpRequest BuildGetVideosNewsletterHTMLByLanguageHttpRequest(APIDescription.GetVideosNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            var uri = BuildGetVideosNewsletterHTMLByLanguageResourceUri(requestParameters);

            var request = RequestFactory.CreateRequest(APIDescription.GetVideosNewsletterHTMLByLanguage.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideosNewsletterHTMLByLanguage.AcceptType });

            return request;
        }

        /// <summary>
        /// The null guard applies even though only Language is read.
        /// </summary>
        protected virtual Uri BuildGetVideosNewsletterHTMLByLanguageResourceUri(APIDescription.GetVideosNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            return BuildGetVideosNewsletterHTMLByLanguageResourceUri(
                requestParameters.Language
            );
        }

        /// <summary>
        /// The language enum value is the only input to Path. For a fixed BaseUri, each language
        /// maps to one URI.
        /// </summary>
        protected virtual Uri BuildGetVideosNewsletterHTMLByLanguageResourceUri(
            APIDescription.GetVideosNewsletterHTMLByLanguage.Language language
        )
        {
            return new Uri(
                BaseUri,
                APIDescription.GetVideosNewsletterHTMLByLanguage.Path(
                    language
                )
            );
        }

        /// <summary>
        /// Hands the whole response to the result type, which owns how the returned body is read.
        /// </summary>
        protected virtual GetVideosNewsletterHTMLByLanguageResult ParseGetVideosNewsletterHTMLByLanguageResponse(HttpResponse response)
        {
            return new GetVideosNewsletterHTMLByLanguageResult(response);
        }

        /**
        <summary>
            Get VC Bundle by Language, returns HTML using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideosNewsletterHTMLByLanguageResult</returns>
        </summary>
        */
        public virtual Task<GetVideosNewsletterHTMLByLanguageResult> GetVideosNewsletterHTMLByLanguage(APIDescription.GetVideosNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            // Completion source whose Task is returned to the caller.
            var tcs = new TaskCompletionSource<GetVideosNewsletterHTMLByLanguageResult>();

            // Built synchronously, so a null argument fails before anything is sent.
            HttpRequest requestJob = BuildGetVideosNewsletterHTMLByLanguageHttpRequest(requestParameters);

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // The callback reads the response, parses it with the virtual Parse method and
            // completes the caller's task.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseGetVideosNewsletterHTMLByLanguageResponse(httpResponse);

                tcs.TrySetResult(response);
            });

            return tcs.Task;
        }

        #endregion

        #region GetVideosTypes

        /// <summary>
        /// Parameterless request: the URI depends only on BaseUri and the operation's fixed path.
        /// </summary>
        protected virtual HttpRequest BuildGetVideosTypesHttpRequest()
        {
            var uri = BuildGetVideosTypesResourceUri();

            var request = RequestFactory.CreateRequest(APIDescription.GetVideosTypes.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideosTypes.AcceptType });

            return request;
        }

        /// <summary>
        /// With no arguments to Path, every call for the same BaseUri resolves to the same URI.
        /// </summary>
        protected virtual Uri BuildGetVideosTypesResourceUri()
        {
            return new Uri(
                BaseUri,
                APIDescription.GetVideosTypes.Path()
            );
        }

        /// <summary>
        /// Wraps the response in the types result without inspecting it.
        /// </summary>
        protected virtual GetVideosTypesResult ParseGetVideosTypesResponse(HttpResponse response)
        {
            return new GetVideosTypesResult(response);
        }

        /**
        <summary>
            Get a list video Types using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideosTypesResult</returns>
        </summary>
        */
        public virtual Task<GetVideosTypesResult> GetVideosTypes()
        {
            // The caller gets this source's Task, which is completed inside the continuation.
            var tcs = new TaskCompletionSource<GetVideosTypesResult>();

            HttpRequest requestJob = BuildGetVideosTypesHttpRequest();

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // The continuation reads Result on the response task, so a faulted request surfaces
            // there as an AggregateException.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseGetVideosTypesResponse(httpResponse);

                tcs.TrySetResult(response);
            });

            return tcs.Task;
        }

        #endregion

        #region GetVideosWithOption

        /// <summary>
        /// Builds the optioned video-list request in the usual order: URI, then the request, then
        /// the Accept header.
        /// </summary>
        protected virtual HttpRequest BuildGetVideosWithOptionHttpRequest(APIDescription.GetVideosWithOption.RequestParameters requestParameters)
        {
            var uri = BuildGetVideosWithOptionResourceUri(requestParameters);

            var request = RequestFactory.CreateRequest(APIDescription.GetVideosWithOption.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetVideosWithOption.AcceptType });

            return request;
        }

        /// <summary>
        /// A null parameter object is rejected before any member is read.
        /// </summary>
        protected virtual Uri BuildGetVideosWithOptionResourceUri(APIDescription.GetVideosWithOption.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Ten positional arguments, several of the same type (four ints, two bool?), so the
            // order must match the overload below exactly or the query changes silently.
            return BuildGetVideosWithOptionResourceUri(
                requestParameters.Language, 
                requestParameters.CategoryIdList, 
                requestParameters.NumberOfItems, 
                requestParameters.PageNumber, 
                requestParameters.PageSize, 
                requestParameters.SelectedVideoId, 
                requestParameters.MatchId, 
                requestParameters.MostPopular, 
                requestParameters.IncludeGoals, 
                requestParameters.CompetitionId
            );
        }

        /// <summary>
        /// Extends the GetVideos inputs with three nullable filters. For mostPopular and
        /// includeGoals, null and false are distinct values passed to Path, and Path decides
        /// whether null omits the filter.
        /// </summary>
        protected virtual Uri BuildGetVideosWithOptionResourceUri(
            APIDescription.GetVideosWithOption.Language language, 
            String categoryIdList, 
            int numberOfItems, 
            int pageNumber, 
            int pageSize, 
            int selectedVideoId, 
            String matchId, 
            bool? mostPopular, 
            bool? includeGoals, 
            int? competitionId
        )
        {
            // Resolved against BaseUri by the usual relative-URI rules, so a missing trailing
            // slash on BaseUri replaces its last path segment.
            return new Uri(
                BaseUri,
                APIDescription.GetVideosWithOption.Path(
                    language, 
                    categoryIdList, 
                    numberOfItems, 
                    pageNumber, 
                    pageSize, 
                    selectedVideoId, 
                    matchId, 
                    mostPopular, 
                    includeGoals, 
                    competitionId
                )
            );
        }

        /// <summary>
        /// Wraps the response in its result type without any check here.
        /// </summary>
        protected virtual GetVideosWithOptionResult ParseGetVideosWithOptionResponse(HttpResponse response)
        {
            return new GetVideosWithOptionResult(response);
        }

        /**
        <summary>
            Get videos based on given filters using TaskBased- Model [may throw all generic exceptions]

            <returns>GetVideosWithOptionResult</returns>
        </summary>
        */
        public virtual Task<GetVideosWithOptionResult> GetVideosWithOption(APIDescription.GetVideosWithOption.RequestParameters requestParameters)
        {
            // Completion source whose Task is handed back to the caller.
            var tcs = new TaskCompletionSource<GetVideosWithOptionResult>();

            // Synchronous build, so argument errors are thrown from this call and not through the
            // returned task.
            HttpRequest requestJob = BuildGetVideosWithOptionHttpRequest(requestParameters);

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // Inside the ContinueTask callback the response is read, parsed and used to complete
            // the caller's task.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseGetVideosWithOptionResponse(httpResponse);

                tcs.TrySetResult(response);
            });

            return tcs.Task;
        }

        #endregion

        #region IAmAlive

        /// <summary>
        /// Health-check request: it takes no parameters, gets its URI from BuildIAmAliveResourceUri
        /// and adds the operation's Accept header.
        /// </summary>
        protected virtual HttpRequest BuildIAmAliveHttpRequest()
        {
            var uri = BuildIAmAliveResourceUri();

            var request = RequestFactory.CreateRequest(APIDescription.IAmAlive.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader { FieldValue = APIDescription.IAmAlive.AcceptType });

            return request;
        }

        /**
        <summary>
            Check whether the DB is alive by checking the FootballLiveEPG table using TaskBased- Model [may throw all generic exceptions]

            <returns>IAmAliveResult</returns>
        </summary>
        */
        public virtual Task<IAmAliveResult> IAmAlive()
        {
            // The caller receives this Task, completed once the health-check response is parsed.
            var tcs = new TaskCompletionSource<IAmAliveResult>();

            // Building the request takes no input, so no argument exception can arise at this
            // step.
            HttpRequest requestJob = BuildIAmAliveHttpRequest();

            Task<HttpResponse> getResourcetask = ExecuteRequest(requestJob);

            // The continuation reads Result on the response task and passes the response to
            // ParseIAmAliveResponse. An exception from either of those means TrySetResult is never
            // reached.
            tcs.ContinueTask(getResourcetask, () =>
            {
                HttpResponse httpResponse = getResourcetask.Result;

                var response = ParseIAmAliveResponse(httpResponse);

                // TrySetResult returns false instead of throwing if the task is already completed.
                tcs.TrySetResult(response);
            });

            // Returned at once. Awaiting it yields the parsed health-check result.
            return tcs.Task;
        }

        #endregion 

    }
}
