namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using System;
    using System.Threading.Tasks;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.TaskBased;

    /// <summary>
    /// This is the task based implementation of the service. All methods are implemented
    /// in a task based approach which is easy to use with C# 5.0.
    /// </summary>
    public partial class FootballEPGService : BaseService
    {
        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetFootEPGMagazines
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetFootEPGMagazines API.</returns>
        protected virtual HttpRequest BuildGetFootEPGMagazinesHttpRequest(APIDescription.GetFootEPGMagazines.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetFootEPGMagazinesResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetFootEPGMagazines.RequestMethod, resourceUri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFootEPGMagazines.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFootEPGMagazines.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFootEPGMagazinesResourceUri(APIDescription.GetFootEPGMagazines.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            return BuildGetFootEPGMagazinesResourceUri(requestParameters.Language, requestParameters.MinDate, requestParameters.MaxDate);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFootEPGMagazines.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFootEPGMagazinesResourceUri(APIDescription.GetFootEPGMagazines.Language language, DateTime? minDate, DateTime? maxDate)
        {
            return new Uri(BaseUri, APIDescription.GetFootEPGMagazines.Path(language, minDate, maxDate));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetFootEPGMagazines API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetFootEPGMagazinesResult that represents HTTP response for GetFootEPGMagazines.
        /// </returns>
        protected virtual GetFootEPGMagazinesResult ParseGetFootEPGMagazinesResponse(HttpResponse response)
        {
            return new GetFootEPGMagazinesResult(response);
        }

        

        /// <summary>
        /// Gets the free programs newsletter in the requested language.
        /// </summary>

        public virtual Task<GetFreeProgramsNewsletterHTMLByLanguageResult> GetFreeProgramsNewsletterHTMLByLanguage(APIDescription.GetFreeProgramsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            // The task handed back to the caller belongs to this completion source, not to the
            // request task, so the caller only sees a result once the response has been parsed.
            var taskSource = new TaskCompletionSource<GetFreeProgramsNewsletterHTMLByLanguageResult>();
            // The request is built before any task exists, so a null requestParameters throws
            // ArgumentNullException straight out of this call instead of faulting the returned
            // task.
            var request = BuildGetFreeProgramsNewsletterHTMLByLanguageHttpRequest(requestParameters);
            // The request is started here, and the only wait on it is the continuation registered
            // below.
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // Parsing runs in the continuation and only after getResourcetask has finished. The
            // two null arguments are passed on to ContinueTask unchanged, and what they select is
            // decided there.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Reading Result is meant to happen only after getResourcetask has finished, so it
                // hands over the response rather than blocking the thread.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetFreeProgramsNewsletterHTMLByLanguageResponse(httpResponseMessage);
                // TrySetResult returns false and does not throw if the task source has already
                // been completed. A repeated or late completion cannot raise an exception here.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;
        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetFreeProgramsNewsletterHTMLByLanguage
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetFreeProgramsNewsletterHTMLByLanguage API.</returns>
        protected virtual HttpRequest BuildGetFreeProgramsNewsletterHTMLByLanguageHttpRequest(APIDescription.GetFreeProgramsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            // The URI is built first, so the null check on requestParameters runs before the
            // request factory is used.
            var resourceUri = BuildGetFreeProgramsNewsletterHTMLByLanguageResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetFreeProgramsNewsletterHTMLByLanguage.RequestMethod, resourceUri);
            // The Accept header is taken from the same API description as the method and path, so
            // all three stay in step for this operation. If a different API's AcceptType is used,
            // the service may reply in a format the result type cannot read.
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFreeProgramsNewsletterHTMLByLanguage.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFreeProgramsNewsletterHTMLByLanguage.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFreeProgramsNewsletterHTMLByLanguageResourceUri(APIDescription.GetFreeProgramsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            // This guard keeps a null parameter bundle from turning into a NullReferenceException
            // when the Language property is read below.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            return BuildGetFreeProgramsNewsletterHTMLByLanguageResourceUri(requestParameters.Language);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFreeProgramsNewsletterHTMLByLanguage.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFreeProgramsNewsletterHTMLByLanguageResourceUri(APIDescription.GetFreeProgramsNewsletterHTMLByLanguage.Language language)
        {
            return new Uri(BaseUri, APIDescription.GetFreeProgramsNewsletterHTMLByLanguage.Path(language));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetFreeProgramsNewsletterHTMLByLanguage API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetFreeProgramsNewsletterHTMLByLanguageResult that represents HTTP response for GetFreeProgramsNewsletterHTMLByLanguage.
        /// </returns>
        protected virtual GetFreeProgramsNewsletterHTMLByLanguageResult ParseGetFreeProgramsNewsletterHTMLByLanguageResponse(HttpResponse response)
        {
            // The whole raw response goes into the result type, so status and body handling is up
            // to GetFreeProgramsNewsletterHTMLByLanguageResult. Override this method to change how
            // replies are read.
            return new GetFreeProgramsNewsletterHTMLByLanguageResult(response);
        }


        

        /// <summary>
        /// Gets the free top matches newsletter in the requested language.
        /// </summary>

        public virtual Task<GetFreeTopMatchesNewsletterHTMLByLanguageResult> GetFreeTopMatchesNewsletterHTMLByLanguage(APIDescription.GetFreeTopMatchesNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            // Same pattern as the other task based calls. The returned task completes only through
            // the continuation below.
            var taskSource = new TaskCompletionSource<GetFreeTopMatchesNewsletterHTMLByLanguageResult>();
            // A null requestParameters throws from this line synchronously, before any task is
            // created.
            var request = BuildGetFreeTopMatchesNewsletterHTMLByLanguageHttpRequest(requestParameters);
            // The request is started before the continuation is attached, and the continuation is
            // what waits for it to finish.
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // Parsing is deferred until the request task has finished. The two null arguments go
            // to ContinueTask as they are.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Result is read inside the continuation after getResourcetask has finished, so it
                // does not wait for the request here.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetFreeTopMatchesNewsletterHTMLByLanguageResponse(httpResponseMessage);
                // TrySetResult does not throw if the task was already completed.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;
        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetFreeTopMatchesNewsletterHTMLByLanguage
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetFreeTopMatchesNewsletterHTMLByLanguage API.</returns>
        protected virtual HttpRequest BuildGetFreeTopMatchesNewsletterHTMLByLanguageHttpRequest(APIDescription.GetFreeTopMatchesNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetFreeTopMatchesNewsletterHTMLByLanguageResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetFreeTopMatchesNewsletterHTMLByLanguage.RequestMethod, resourceUri);
            // The Accept header must match the media type
            // GetFreeTopMatchesNewsletterHTMLByLanguageResult expects to read.
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFreeTopMatchesNewsletterHTMLByLanguage.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFreeTopMatchesNewsletterHTMLByLanguage.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFreeTopMatchesNewsletterHTMLByLanguageResourceUri(APIDescription.GetFreeTopMatchesNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            // Rejects a null bundle before its Language property is dereferenced.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            return BuildGetFreeTopMatchesNewsletterHTMLByLanguageResourceUri(requestParameters.Language);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFreeTopMatchesNewsletterHTMLByLanguage.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFreeTopMatchesNewsletterHTMLByLanguageResourceUri(APIDescription.GetFreeTopMatchesNewsletterHTMLByLanguage.Language language)
        {
            // The relative path is resolved against BaseUri by the usual URI rules. A base without
            // a trailing slash loses its last segment.
            return new Uri(BaseUri, APIDescription.GetFreeTopMatchesNewsletterHTMLByLanguage.Path(language));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetFreeTopMatchesNewsletterHTMLByLanguage API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetFreeTopMatchesNewsletterHTMLByLanguageResult that represents HTTP response for GetFreeTopMatchesNewsletterHTMLByLanguage.
        /// </returns>
        protected virtual GetFreeTopMatchesNewsletterHTMLByLanguageResult ParseGetFreeTopMatchesNewsletterHTMLByLanguageResponse(HttpResponse response)
        {
            return new GetFreeTopMatchesNewsletterHTMLByLanguageResult(response);
        }

        /// <summary>
        /// Gets future matches.
        /// </summary>

        public virtual Task<GetFutureMatchesResult> GetFutureMatches(APIDescription.GetFutureMatches.RequestParameters requestParameters)
        {
            // The caller receives this source's task, which finishes only once the parsed result
            // is set.
            var taskSource = new TaskCompletionSource<GetFutureMatchesResult>();
            // Building the request checks the parameters first, so bad input throws here and does
            // not come back as a faulted task.
            var request = BuildGetFutureMatchesHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // The parse step runs only after the request task has finished. The two null arguments
            // go to ContinueTask unchanged.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Result is read after getResourcetask has finished, so the call does not block.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetFutureMatchesResponse(httpResponseMessage);
                // TrySetResult, unlike SetResult, tolerates a task source that is already
                // completed.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;
        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetFutureMatches
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetFutureMatches API.</returns>
        protected virtual HttpRequest BuildGetFutureMatchesHttpRequest(APIDescription.GetFutureMatches.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetFutureMatchesResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetFutureMatches.RequestMethod, resourceUri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFutureMatches.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFutureMatches.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFutureMatchesResourceUri(APIDescription.GetFutureMatches.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // Every field of the bundle is passed on as it is, with no checks here. An empty or
            // null tournament or a zero pageSize reaches Path exactly as given.
            return BuildGetFutureMatchesResourceUri(requestParameters.Language, requestParameters.Tournament, requestParameters.Webbroadcast, requestParameters.PageSize);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFutureMatches.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFutureMatchesResourceUri(APIDescription.GetFutureMatches.Language language, string tournament, APIDescription.GetFutureMatches.WebBroadcast webbroadcast, int pageSize)
        {
            // The relative path comes from the API description, so query building and escaping for
            // tournament and pageSize are done there, not here.
            return new Uri(BaseUri, APIDescription.GetFutureMatches.Path(language, tournament, webbroadcast, pageSize));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetFutureMatches API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetFutureMatchesResult that represents HTTP response for GetFutureMatches.
        /// </returns>
        protected virtual GetFutureMatchesResult ParseGetFutureMatchesResponse(HttpResponse response)
        {
            return new GetFutureMatchesResult(response);
        }

        /// <summary>
        /// Gets future matches for the chosen sport.
        /// </summary>

        public virtual Task<GetFutureSportMatchesResult> GetFutureSportMatches(APIDescription.GetFutureSportMatches.RequestParameters requestParameters)
        {
            // Same task based pattern. The returned task completes only through the continuation.
            var taskSource = new TaskCompletionSource<GetFutureSportMatchesResult>();
            // A null requestParameters throws from this line before any task exists.
            var request = BuildGetFutureSportMatchesHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // The parse step runs only after the request task has finished. The two null arguments
            // go to ContinueTask unchanged.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Result is read after the request task has finished, so there is no blocking
                // wait.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetFutureSportMatchesResponse(httpResponseMessage);
                // TrySetResult is a no-op if the source has already been completed.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;
        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetFutureSportMatches
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetFutureSportMatches API.</returns>
        protected virtual HttpRequest BuildGetFutureSportMatchesHttpRequest(APIDescription.GetFutureSportMatches.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetFutureSportMatchesResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetFutureSportMatches.RequestMethod, resourceUri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFutureSportMatches.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFutureSportMatches.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFutureSportMatchesResourceUri(APIDescription.GetFutureSportMatches.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // The parameters are passed positionally in the order the overload below declares:
            // language, tournament, broadcast, page size and sport id. Reordering either signature
            // without the other shifts the values silently, because pageSize and sportId are both
            // int.
            return BuildGetFutureSportMatchesResourceUri(requestParameters.Language, requestParameters.Tournament, requestParameters.WebBroadcast, requestParameters.PageSize, requestParameters.SportId);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetFutureSportMatches.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetFutureSportMatchesResourceUri(APIDescription.GetFutureSportMatches.Language language, string tournament, APIDescription.GetFutureSportMatches.WebBroadcast webBroadcast, int pageSize, int sportId)
        {
            // The URI is resolved against BaseUri. The value checks for sportId and pageSize, if
            // any, are left to Path.
            return new Uri(BaseUri, APIDescription.GetFutureSportMatches.Path(language, tournament, webBroadcast, pageSize, sportId));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetFutureSportMatches API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetFutureSportMatchesResult that represents HTTP response for GetFutureSportMatches.
        /// </returns>
        protected virtual GetFutureSportMatchesResult ParseGetFutureSportMatchesResponse(HttpResponse response)
        {
            return new GetFutureSportMatchesResult(response);
        }

        /// <summary>
        /// Gets a goal by its id.
        /// </summary>

        public virtual Task<GetGoalByIdResult> GetGoalById(APIDescription.GetGoalById.RequestParameters requestParameters)
        {
            // The returned task is owned by this source and completes once the goal response has
            // been parsed.
            var taskSource = new TaskCompletionSource<GetGoalByIdResult>();
            // A null requestParameters throws synchronously from this line.
            var request = BuildGetGoalByIdHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // The parse step runs only after the request task has finished. The two null arguments
            // go to ContinueTask unchanged.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Result is read after getResourcetask has finished, so it does not block here.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetGoalByIdResponse(httpResponseMessage);
                // TrySetResult does not throw if the task source was already completed.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;
        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetGoalById
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetGoalById API.</returns>
        protected virtual HttpRequest BuildGetGoalByIdHttpRequest(APIDescription.GetGoalById.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetGoalByIdResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetGoalById.RequestMethod, resourceUri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetGoalById.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetGoalById.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetGoalByIdResourceUri(APIDescription.GetGoalById.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // goalId is passed before language, which is the reverse of the other operations in
            // this class. The overload below declares the same order.
            return BuildGetGoalByIdResourceUri(requestParameters.GoalId, requestParameters.Language);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetGoalById.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetGoalByIdResourceUri(int goalId, APIDescription.GetGoalById.Language language)
        {
            return new Uri(BaseUri, APIDescription.GetGoalById.Path(goalId, language));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetGoalById API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetGoalByIdResult that represents HTTP response for GetGoalById.
        /// </returns>
        protected virtual GetGoalByIdResult ParseGetGoalByIdResponse(HttpResponse response)
        {
            return new GetGoalByIdResult(response);
        }

        /// <summary>
        /// Gets goals.
        /// </summary>

        public virtual Task<GetGoalsResult> GetGoals(APIDescription.GetGoals.RequestParameters requestParameters)
        {
            // The caller's task completes only after the goals response has been parsed.
            var taskSource = new TaskCompletionSource<GetGoalsResult>();
            // A null requestParameters throws from this line, before the request is sent.
            var request = BuildGetGoalsHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // The parse step runs only after the request task has finished. The two null arguments
            // go to ContinueTask unchanged.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Result is read after getResourcetask has finished, so there is no blocking wait.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetGoalsResponse(httpResponseMessage);
                // TrySetResult tolerates a task source that has already been completed.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;
        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetGoals
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetGoals API.</returns>
        protected virtual HttpRequest BuildGetGoalsHttpRequest(APIDescription.GetGoals.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetGoalsResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetGoals.RequestMethod, resourceUri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetGoals.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetGoals.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetGoalsResourceUri(APIDescription.GetGoals.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // matchId, teamId and fromDateTime are nullable, and tournament and division are
            // strings that may be null. How each absent value shows up in the path is decided by
            // Path.
            return BuildGetGoalsResourceUri(requestParameters.MatchId, requestParameters.TeamId, requestParameters.Tournament, requestParameters.Language, requestParameters.Division, requestParameters.FromDateTime);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetGoals.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetGoalsResourceUri(int? matchId, int? teamId, string tournament, APIDescription.GetGoals.Language language, string division, DateTime? fromDateTime)
        {
            return new Uri(BaseUri, APIDescription.GetGoals.Path(matchId, teamId, tournament, language, division, fromDateTime));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetGoals API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetGoalsResult that represents HTTP response for GetGoals.
        /// </returns>
        protected virtual GetGoalsResult ParseGetGoalsResponse(HttpResponse response)
        {
            return new GetGoalsResult(response);
        }



        /// <summary>
        /// TaskBased Implementation of GetLiveCenterDataByCompetition.
        /// </summary>
        public virtual Task<GetLiveCenterDataByCompetitionResult> GetLiveCenterDataByCompetition(APIDescription.GetLiveCenterDataByCompetition.RequestParameters requestParameters)
        {
            // Same task based pattern. The returned task finishes only after the live centre
            // response has been parsed.
            var taskSource = new TaskCompletionSource<GetLiveCenterDataByCompetitionResult>();
            // A null requestParameters throws from this line synchronously.
            var request = BuildGetLiveCenterDataByCompetitionHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // The parse step runs only after the request task has finished. The two null arguments
            // go to ContinueTask unchanged.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Result is read after the request task has finished, so it does not block.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetLiveCenterDataByCompetitionResponse(httpResponseMessage);
                // TrySetResult does not throw if the task was already completed.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;

        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetLiveCenterDataByCompetition
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetLiveCenterDataByCompetition API.</returns>
        protected virtual HttpRequest BuildGetLiveCenterDataByCompetitionHttpRequest(APIDescription.GetLiveCenterDataByCompetition.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetLiveCenterDataByCompetitionResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetLiveCenterDataByCompetition.RequestMethod, resourceUri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetLiveCenterDataByCompetition.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetLiveCenterDataByCompetition.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetLiveCenterDataByCompetitionResourceUri(APIDescription.GetLiveCenterDataByCompetition.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // startDateTime and endDateTime are non-nullable here, so both are always sent.
            // Nothing in this method checks that start comes before end.
            return BuildGetLiveCenterDataByCompetitionResourceUri(requestParameters.CompetitionId, requestParameters.StartDateTime, requestParameters.EndDateTime, requestParameters.VideoDetailsLanguage);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetLiveCenterDataByCompetition.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetLiveCenterDataByCompetitionResourceUri(int competitionId, DateTime startDateTime, DateTime endDateTime, APIDescription.GetLiveCenterDataByCompetition.Language videoDetailsLanguage)
        {
            // The date formatting and time zone of both DateTime values are handled by Path, not
            // here.
            return new Uri(BaseUri, APIDescription.GetLiveCenterDataByCompetition.Path(competitionId, startDateTime, endDateTime, videoDetailsLanguage));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetLiveCenterDataByCompetition API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetLiveCenterDataByCompetitionResult that represents HTTP response for GetLiveCenterDataByCompetition.
        /// </returns>
        protected virtual GetLiveCenterDataByCompetitionResult ParseGetLiveCenterDataByCompetitionResponse(HttpResponse response)
        {
            return new GetLiveCenterDataByCompetitionResult(response);
        }





        /// <summary>
        /// TaskBased Implementation of GetLiveCenterDataByCompetitionWithDays.
        /// </summary>
        public virtual Task<GetLiveCenterDataByCompetitionWithDaysResult> GetLiveCenterDataByCompetitionWithDays(APIDescription.GetLiveCenterDataByCompetitionWithDays.RequestParameters requestParameters)
        {
            // The caller's task is completed only by the continuation below.
            var taskSource = new TaskCompletionSource<GetLiveCenterDataByCompetitionWithDaysResult>();
            // A null requestParameters throws synchronously from this line.
            var request = BuildGetLiveCenterDataByCompetitionWithDaysHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // The parse step runs only after the request task has finished. The two null arguments
            // go to ContinueTask unchanged.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Result is read after the request task has finished, so there is no blocking
                // wait.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetLiveCenterDataByCompetitionWithDaysResponse(httpResponseMessage);
                // TrySetResult is a no-op on a task source that has already been completed.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;

        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetLiveCenterDataByCompetitionWithDays
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetLiveCenterDataByCompetitionWithDays API.</returns>
        protected virtual HttpRequest BuildGetLiveCenterDataByCompetitionWithDaysHttpRequest(APIDescription.GetLiveCenterDataByCompetitionWithDays.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetLiveCenterDataByCompetitionWithDaysResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetLiveCenterDataByCompetitionWithDays.RequestMethod, resourceUri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetLiveCenterDataByCompetitionWithDays.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetLiveCenterDataByCompetitionWithDays.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetLiveCenterDataByCompetitionWithDaysResourceUri(APIDescription.GetLiveCenterDataByCompetitionWithDays.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // The day counts are plain ints, passed on without range checks. Zero or negative
            // values reach Path as given.
            return BuildGetLiveCenterDataByCompetitionWithDaysResourceUri(requestParameters.CompetitionId, requestParameters.DaysInThePast, requestParameters.DaysInTheFuture, requestParameters.VideoDetailsLanguage);
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetLiveCenterDataByCompetitionWithDays.
        /// </summary>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetLiveCenterDataByCompetitionWithDaysResourceUri(int competitionId, int daysInThePast, int daysInTheFuture, APIDescription.GetLiveCenterDataByCompetitionWithDays.Language videoDetailsLanguage)
        {
            // competitionId, daysInThePast and daysInTheFuture are all int, so swapping them in a
            // call compiles and sends a different request. Keep the order in step with Path.
            return new Uri(BaseUri, APIDescription.GetLiveCenterDataByCompetitionWithDays.Path(competitionId, daysInThePast, daysInTheFuture, videoDetailsLanguage));
        }

        /// <summary>
        /// Parses raw http response into strongly typed result for GetLiveCenterDataByCompetitionWithDays API.
        /// </summary>
        /// <param name="response">
        /// Raw http response.
        /// </param>
        /// <returns>
        /// Instance of GetLiveCenterDataByCompetitionWithDaysResult that represents HTTP response for GetLiveCenterDataByCompetitionWithDays.
        /// </returns>
        protected virtual GetLiveCenterDataByCompetitionWithDaysResult ParseGetLiveCenterDataByCompetitionWithDaysResponse(HttpResponse response)
        {
            return new GetLiveCenterDataByCompetitionWithDaysResult(response);
        }





        /// <summary>
        /// TaskBased Implementation of GetLiveCenterDataWithMultiLiveByCompetition.
        /// </summary>
        public virtual Task<GetLiveCenterDataWithMultiLiveByCompetitionResult> GetLiveCenterDataWithMultiLiveByCompetition(APIDescription.GetLiveCenterDataWithMultiLiveByCompetition.RequestParameters requestParameters)
        {
            // The returned task completes only once the multi-live response has been parsed.
            var taskSource = new TaskCompletionSource<GetLiveCenterDataWithMultiLiveByCompetitionResult>();
            // A null requestParameters throws from this line, before any request is made.
            var request = BuildGetLiveCenterDataWithMultiLiveByCompetitionHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request); // does not consume any thread

            // The parse step runs only after the request task has finished. The two null arguments
            // go to ContinueTask unchanged.
            taskSource.ContinueTask(getResourcetask, () =>
            {
                // Result is read after getResourcetask has finished, so it does not block here.
                var httpResponseMessage = getResourcetask.Result;
                var result = ParseGetLiveCenterDataWithMultiLiveByCompetitionResponse(httpResponseMessage);
                // TrySetResult does not throw if the source was already completed.
                taskSource.TrySetResult(result);
            }, null, null);

            return taskSource.Task;

        }

        /// <summary>
        /// Builds http request that represents web service api request for
        /// GetLiveCenterDataWithMultiLiveByCompetition
        /// </summary>
        /// <param name="requestParameters">Bundle of all parameters needed by request.</param>
        /// <returns>Newly created instance of to be invoked by client and represents GetLiveCenterDataWithMultiLiveByCompetition API.</returns>
        protected virtual HttpRequest BuildGetLiveCenterDataWithMultiLiveByCompetitionHttpRequest(APIDescription.GetLiveCenterDataWithMultiLiveByCompetition.RequestParameters requestParameters)
        {
            var resourceUri = BuildGetLiveCenterDataWithMultiLiveByCompetitionResourceUri(requestParameters);

            var httpRequest = RequestFactory.CreateRequest(APIDescription.GetLiveCenterDataWithMultiLiveByCompetition.RequestMethod, resourceUri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetLiveCenterDataWithMultiLiveByCompetition.AcceptType });

            return httpRequest;
        }

        /// <summary>
        /// Builds absolute uri that represents web service api resource for GetLiveCenterDataWithMultiLiveByCompetition.
        /// </summary>
        /// <param name="requestParameters">Parameters that describe dispatching mechanism for parameterized API resources.</param>
        /// <returns>Instance of System.Uri that represents absolute resource uri.</returns>
        protected virtual Uri BuildGetLiveCenterDataWithMultiLiveByCompetitionResourceUri(APIDescription.GetLiveCenterDataWithMultiLiveByCompetition.RequestParameters requestParameters)
        {
            // Rejects a null bundle before its properties are read for the URI overload.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // The arguments are passed in the same order as for GetLiveCenterDataByCompetition,
            // but they are resolved through the multi-live API description and its own Language
            // type.
            return BuildGetLiveCenterDataWithMultiLiveByCompetitionResourceUri(requestParameters.CompetitionId, requestParameters.StartDateTime, requestParameters.EndDateTime, requestParameters.VideoDetailsLanguage);
        }
    }
}
