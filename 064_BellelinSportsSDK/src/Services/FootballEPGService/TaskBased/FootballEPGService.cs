using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.TaskBased;
using APIDescription = Bellelin.Sports.SDK.Services.APIDescription;

namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    /// <summary>
    /// RESTful web service client to access FootballEPG Service.
    /// </summary>
    public partial class FootballEPGService : BaseService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FootballEPGService"/> class.
        /// </summary>
        /// <param name="httpClient">The HTTP client.</param>
        /// <param name="baseUri">The base URI.</param>
        public FootballEPGService(Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient, Uri baseUri)
            : base(httpClient, baseUri)
        {
        }

        /// <summary>
        /// Executes the request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        protected virtual Task<HttpResponse> ExecuteRequest(HttpRequest request)
        {
            // Every public operation sends its request through this single virtual hook, so a
            // subclass that overrides it can add logging, retries or a canned response for all
            // operations at once without touching the request builders or parsers.
            return HttpClient.ExecuteRequest(request);
        }

        /// <summary>
        /// Gets all competitions.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetAllCompetitionsResult> GetAllCompetitions(APIDescription.GetAllCompetitions.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetAllCompetitionsResult>();
            // The request is built before anything is sent, so bad arguments fail here and no
            // network call is made.
            var httpRequest = BuildGetAllCompetitionsHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // The parse step runs only from this continuation, after the HTTP task is over. How a
            // faulted or cancelled HTTP task reaches the returned task is decided by ContinueTask,
            // not by this method, so any change to failure handling belongs there.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    // Reading Result here does not block, because the continuation runs only once
                    // the HTTP task has finished. If the HTTP task had faulted, reading Result
                    // would rethrow its error wrapped in an AggregateException.
                    var httpResponse = getResourcetask.Result;
                    // A non-success status code is not turned into an exception here. The response
                    // is handed to the parser and then to the result object, whatever its status.
                    var operationResult = ParseGetAllCompetitionsResponse(httpResponse);
                    // TrySetResult is used rather than SetResult so that a task that has already
                    // been completed, for example as faulted by ContinueTask, does not make this
                    // line throw InvalidOperationException.
                    tcs.TrySetResult(operationResult);
                });

            // The task is returned before the request finishes. Any exception thrown while
            // building the request, such as a null requestParameters, is thrown synchronously by
            // this method and is not stored in the task.
            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get all competitions.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetAllCompetitionsResourceUri()")]
        protected virtual HttpRequest BuildGetAllCompetitionsHttpRequest(APIDescription.GetAllCompetitions.RequestParameters requestParameters)
        {
            var uri = BuildGetAllCompetitionsResourceUri(requestParameters);
            // The request method and the Accept type both come from the service description, so
            // changing an endpoint's verb or media type is done there and not in this class.
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetAllCompetitions.RequestMethod, uri);

            // The Accept header is added to whatever headers the factory already put on the
            // request. A header added twice is not removed here.
            httpRequest.Headers.Add(new AcceptHeader
                        {
                        FieldValue = APIDescription.GetAllCompetitions.AcceptType,
                        });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get all competitions.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetAllCompetitionsResourceUri(APIDescription.GetAllCompetitions.RequestParameters requestParameters)
        {
            // The null check lives in the URI builder rather than in the public method. That is
            // why the CA1062 warning is suppressed on the request builder. Every call path goes
            // through here before any member of requestParameters is read.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Only SportId is taken from the parameter object. Any other property on it has no
            // effect on the request.
            return this.BuildGetAllCompetitionsResourceUri(requestParameters.SportId);
        }

        /// <summary>
        /// Builds the resource URI to get all competitions.
        /// </summary>
        /// <param name="sportId">The sport identifier.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetAllCompetitionsResourceUri(int sportId)
        {
            return new Uri(BaseUri, APIDescription.GetAllCompetitions.Path(sportId));
        }

        /// <summary>
        /// Parses the get all competitions response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetAllCompetitionsResult ParseGetAllCompetitionsResponse(HttpResponse response)
        {
            // Interpreting the status code and the body is left entirely to the result type.
            // Override this method to change parsing for one operation only.
            return new GetAllCompetitionsResult(response);
        }

        /// <summary>
        /// Gets the competition calendar.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionCalendarResult> GetCompetitionCalendar(APIDescription.GetCompetitionCalendar.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionCalendarResult>();
            var httpRequest = BuildGetCompetitionCalendarHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // The continuation has the same shape as the one in GetAllCompetitions. Faults and
            // cancellation of the HTTP task are handled by ContinueTask.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionCalendarResponse(httpResponse);
                    // This uses TrySetResult, so a task that has already completed is left
                    // unchanged.
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competition calendar.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionCalendarResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionCalendarHttpRequest(APIDescription.GetCompetitionCalendar.RequestParameters requestParameters)
        {
            // Building the URI first makes a null requestParameters throw ArgumentNullException
            // before any request object is created.
            var uri = BuildGetCompetitionCalendarResourceUri(requestParameters);
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionCalendar.RequestMethod, uri);

                httpRequest.Headers.Add(new AcceptHeader
                {
                    FieldValue = APIDescription.GetCompetitionCalendar.AcceptType,
                });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competition calendar.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionCalendarResourceUri(APIDescription.GetCompetitionCalendar.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // All six values are passed through as they are. The null start or end dates are not
            // filled in or checked here, so what a null date or a zero round, group or match day
            // means is decided by the Path method.
            return this.BuildGetCompetitionCalendarResourceUri(requestParameters.CompetitionId, requestParameters.RoundId, requestParameters.GroupId, requestParameters.MatchDay, requestParameters.StartDate, requestParameters.EndDate);
        }

        /// <summary>
        /// Builds the resource URI to get the competition calendar.
        /// </summary>
        /// <param name="competitionId">The competition identifier.</param>
        /// <param name="roundId">The round identifier.</param>
        /// <param name="groupId">The group identifier.</param>
        /// <param name="matchDay">The match day.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionCalendarResourceUri(int competitionId, int roundId, int groupId, int matchDay, DateTime? startDate, DateTime? endDate)
        {
            // The same base resolution rules apply as for the competitions URI. A trailing slash
            // on BaseUri decides whether its last segment is kept.
            return new Uri(BaseUri, APIDescription.GetCompetitionCalendar.Path(competitionId, roundId, groupId, matchDay, startDate, endDate));
        }

        /// <summary>
        /// Parses the get competition calendar response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionCalendarResult ParseGetCompetitionCalendarResponse(HttpResponse response)
        {
            return new GetCompetitionCalendarResult(response);
        }

        /// <summary>
        /// Gets the competition match day statistics.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionMatchDayStatisticsResult> GetCompetitionMatchDayStatistics(APIDescription.GetCompetitionMatchDayStatistics.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionMatchDayStatisticsResult>();
            var httpRequest = BuildGetCompetitionMatchDayStatisticsHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // Parsing happens only after the HTTP task has ended, and reading Result does not
            // block at that point.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionMatchDayStatisticsResponse(httpResponse);
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competition match day statistics.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionMatchDayStatisticsResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionMatchDayStatisticsHttpRequest(APIDescription.GetCompetitionMatchDayStatistics.RequestParameters requestParameters)
        {
            var uri = BuildGetCompetitionMatchDayStatisticsResourceUri(requestParameters);
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionMatchDayStatistics.RequestMethod, uri);

                httpRequest.Headers.Add(new AcceptHeader
                {
                    FieldValue = APIDescription.GetCompetitionMatchDayStatistics.AcceptType,
                });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competition match day statistics.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionMatchDayStatisticsResourceUri(APIDescription.GetCompetitionMatchDayStatistics.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Only CompetitionId is used to build this URI.
            return this.BuildGetCompetitionMatchDayStatisticsResourceUri(requestParameters.CompetitionId);
        }

        /// <summary>
        /// Builds the resource URI to get the competition match day statistics.
        /// </summary>
        /// <param name="competitionId">The competition identifier.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionMatchDayStatisticsResourceUri(int competitionId)
        {
            return new Uri(BaseUri, APIDescription.GetCompetitionMatchDayStatistics.Path(competitionId));
        }

        /// <summary>
        /// Parses the get competition match day statistics response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionMatchDayStatisticsResult ParseGetCompetitionMatchDayStatisticsResponse(HttpResponse response)
        {
            return new GetCompetitionMatchDayStatisticsResult(response);
        }

        /// <summary>
        /// Gets the competition match history.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionMatchHistoryResult> GetCompetitionMatchHistory(APIDescription.GetCompetitionMatchHistory.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionMatchHistoryResult>();
            var httpRequest = BuildGetCompetitionMatchHistoryHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // The history request is sent before this continuation is attached. The parser runs
            // once the response has arrived.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionMatchHistoryResponse(httpResponse);
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competition match history.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionMatchHistoryResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionMatchHistoryHttpRequest(APIDescription.GetCompetitionMatchHistory.RequestParameters requestParameters)
        {
            // The URI built here includes the language and the limit, so two calls with different
            // limits produce different resource URIs.
            var uri = BuildGetCompetitionMatchHistoryResourceUri(requestParameters);
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionMatchHistory.RequestMethod, uri);

                httpRequest.Headers.Add(new AcceptHeader
                {
                    FieldValue = APIDescription.GetCompetitionMatchHistory.AcceptType,
                });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competition match history.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionMatchHistoryResourceUri(APIDescription.GetCompetitionMatchHistory.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // The order of arguments is home team, then away team. Swapping the two ids passes
            // them to Path in the other order, and the URI it builds may differ. Limit is passed
            // without a range check, so zero or negative values go straight to Path.
            return this.BuildGetCompetitionMatchHistoryResourceUri(requestParameters.TeamHomeId, requestParameters.TeamAwayId, requestParameters.Language, requestParameters.Limit);
        }

        /// <summary>
        /// Builds the resource URI to get the competition match history.
        /// </summary>
        /// <param name="teamHomeId">The team home identifier.</param>
        /// <param name="teamAwayId">The team away identifier.</param>
        /// <param name="language">The language.</param>
        /// <param name="limit">The limit.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionMatchHistoryResourceUri(int teamHomeId, int teamAwayId, APIDescription.GetCompetitionMatchHistory.Language language, int limit)
        {
            // Language is an enum value handed to Path. How it appears in the URI is decided
            // there.
            return new Uri(BaseUri, APIDescription.GetCompetitionMatchHistory.Path(teamHomeId, teamAwayId, language, limit));
        }

        /// <summary>
        /// Parses the get competition match history response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionMatchHistoryResult ParseGetCompetitionMatchHistoryResponse(HttpResponse response)
        {
            return new GetCompetitionMatchHistoryResult(response);
        }

        /// <summary>
        /// Gets the competition match pronostic.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionMatchPronosticResult> GetCompetitionMatchPronostic(APIDescription.GetCompetitionMatchPronostic.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionMatchPronosticResult>();
            var httpRequest = BuildGetCompetitionMatchPronosticHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // This is the same continuation pattern as the other operations. The result object
            // gets the raw response whatever its status code.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionMatchPronosticResponse(httpResponse);
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competition match pronostic.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionMatchPronosticResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionMatchPronosticHttpRequest(APIDescription.GetCompetitionMatchPronostic.RequestParameters requestParameters)
        {
            // The URI builder validates the parameters before the factory creates the request.
            var uri = BuildGetCompetitionMatchPronosticResourceUri(requestParameters);
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionMatchPronostic.RequestMethod, uri);

                httpRequest.Headers.Add(new AcceptHeader
                {
                    FieldValue = APIDescription.GetCompetitionMatchPronostic.AcceptType,
                });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competition match pronostic.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionMatchPronosticResourceUri(APIDescription.GetCompetitionMatchPronostic.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // The match id, user id and language are passed through without validation. A zero or
            // negative id is not rejected on the client.
            return this.BuildGetCompetitionMatchPronosticResourceUri(requestParameters.CompetitionMatchId, requestParameters.UserId, requestParameters.Language);
        }

        /// <summary>
        /// Builds the resource URI to get the competition match pronostic.
        /// </summary>
        /// <param name="competitionMatchId">The competition match identifier.</param>
        /// <param name="userId">The user identifier.</param>
        /// <param name="language">The language.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionMatchPronosticResourceUri(int competitionMatchId, int userId, APIDescription.GetCompetitionMatchPronostic.Language language)
        {
            return new Uri(BaseUri, APIDescription.GetCompetitionMatchPronostic.Path(competitionMatchId, userId, language));
        }

        /// <summary>
        /// Parses the get competition match pronostic response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionMatchPronosticResult ParseGetCompetitionMatchPronosticResponse(HttpResponse response)
        {
            return new GetCompetitionMatchPronosticResult(response);
        }

        /// <summary>
        /// Gets the competition match statistics.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionMatchStatisticsResult> GetCompetitionMatchStatistics(APIDescription.GetCompetitionMatchStatistics.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionMatchStatisticsResult>();
            var httpRequest = BuildGetCompetitionMatchStatisticsHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // The statistics result is set from inside the continuation. A fault or cancellation
            // of the HTTP task is handled by ContinueTask.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionMatchStatisticsResponse(httpResponse);
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competition match statistics.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionMatchStatisticsResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionMatchStatisticsHttpRequest(APIDescription.GetCompetitionMatchStatistics.RequestParameters requestParameters)
        {
            var uri = BuildGetCompetitionMatchStatisticsResourceUri(requestParameters);
            // The method and Accept type come from the statistics description entry, not from the
            // other operations' entries.
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionMatchStatistics.RequestMethod, uri);

                httpRequest.Headers.Add(new AcceptHeader
                {
                    FieldValue = APIDescription.GetCompetitionMatchStatistics.AcceptType,
                });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competition match statistics.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionMatchStatisticsResourceUri(APIDescription.GetCompetitionMatchStatistics.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Only CompetitionMatchId is used, so statistics are requested for a single match.
            return this.BuildGetCompetitionMatchStatisticsResourceUri(requestParameters.CompetitionMatchId);
        }

        /// <summary>
        /// Builds the resource URI to get the competition match statistics.
        /// </summary>
        /// <param name="competitionMatchId">The competition match identifier.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionMatchStatisticsResourceUri(int competitionMatchId)
        {
            return new Uri(BaseUri, APIDescription.GetCompetitionMatchStatistics.Path(competitionMatchId));
        }

        /// <summary>
        /// Parses the get competition match statistics response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionMatchStatisticsResult ParseGetCompetitionMatchStatisticsResponse(HttpResponse response)
        {
            return new GetCompetitionMatchStatisticsResult(response);
        }

        /// <summary>
        /// Gets the competition match team vote.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionMatchTeamVoteResult> GetCompetitionMatchTeamVote(APIDescription.GetCompetitionMatchTeamVote.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionMatchTeamVoteResult>();
            var httpRequest = BuildGetCompetitionMatchTeamVoteHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // The vote result is set only after the HTTP task completes.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionMatchTeamVoteResponse(httpResponse);
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competition match team vote.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionMatchTeamVoteResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionMatchTeamVoteHttpRequest(APIDescription.GetCompetitionMatchTeamVote.RequestParameters requestParameters)
        {
            var uri = BuildGetCompetitionMatchTeamVoteResourceUri(requestParameters);
            // The vote request uses the method from its own description entry. Whether that method
            // is a GET is not fixed here.
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionMatchTeamVote.RequestMethod, uri);

                httpRequest.Headers.Add(new AcceptHeader
                {
                    FieldValue = APIDescription.GetCompetitionMatchTeamVote.AcceptType,
                });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competition match team vote.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionMatchTeamVoteResourceUri(APIDescription.GetCompetitionMatchTeamVote.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Both the match id and the user id go into the path. No check is made that the user
            // id is positive.
            return this.BuildGetCompetitionMatchTeamVoteResourceUri(requestParameters.CompetitionMatchId, requestParameters.UserId);
        }

        /// <summary>
        /// Builds the resource URI to get the competition match team vote.
        /// </summary>
        /// <param name="competitionMatchId">The competition match identifier.</param>
        /// <param name="userId">The user identifier.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionMatchTeamVoteResourceUri(int competitionMatchId, int userId)
        {
            return new Uri(BaseUri, APIDescription.GetCompetitionMatchTeamVote.Path(competitionMatchId, userId));
        }

        /// <summary>
        /// Parses the get competition match team vote response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionMatchTeamVoteResult ParseGetCompetitionMatchTeamVoteResponse(HttpResponse response)
        {
            return new GetCompetitionMatchTeamVoteResult(response);
        }

        /// <summary>
        /// Gets the competitions.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionsResult> GetCompetitions(APIDescription.GetCompetitions.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionsResult>();
            var httpRequest = BuildGetCompetitionsHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // GetCompetitions follows the same request, continuation and parse order as
            // GetAllCompetitions, but it uses its own description entry and path.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionsResponse(httpResponse);
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competitions.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionsResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionsHttpRequest(APIDescription.GetCompetitions.RequestParameters requestParameters)
        {
            var uri = BuildGetCompetitionsResourceUri(requestParameters);
            // The request is built from the GetCompetitions description entry, not from the
            // GetAllCompetitions one.
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitions.RequestMethod, uri);

            httpRequest.Headers.Add(new AcceptHeader
            {
                FieldValue = APIDescription.GetCompetitions.AcceptType,
            });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competitions.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionsResourceUri(APIDescription.GetCompetitions.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Only SportId is used, just as for GetAllCompetitions, but the path comes from the
            // GetCompetitions description entry.
            return this.BuildGetCompetitionsResourceUri(requestParameters.SportId);
        }

        /// <summary>
        /// Builds the resource URI to get the competitions.
        /// </summary>
        /// <param name="sportId">The sport identifier.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionsResourceUri(int sportId)
        {
            return new Uri(BaseUri, APIDescription.GetCompetitions.Path(sportId));
        }

        /// <summary>
        /// Parses the get competitions response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionsResult ParseGetCompetitionsResponse(HttpResponse response)
        {
            return new GetCompetitionsResult(response);
        }

        /// <summary>
        /// Gets the competition standings.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionStandingsResult> GetCompetitionStandings(APIDescription.GetCompetitionStandings.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionStandingsResult>();
            var httpRequest = BuildGetCompetitionStandingsHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // The standings response is parsed only in this continuation, never synchronously in
            // the calling method.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionStandingsResponse(httpResponse);
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competition standings.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionStandingsResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionStandingsHttpRequest(APIDescription.GetCompetitionStandings.RequestParameters requestParameters)
        {
            var uri = BuildGetCompetitionStandingsResourceUri(requestParameters);
            // The method and Accept type come from the standings description entry.
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionStandings.RequestMethod, uri);

                httpRequest.Headers.Add(new AcceptHeader
                {
                    FieldValue = APIDescription.GetCompetitionStandings.AcceptType,
                });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competition standings.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionStandingsResourceUri(APIDescription.GetCompetitionStandings.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // The whole-competition standings use only CompetitionId. Standings for a single group
            // go through GetCompetitionStandingsPerGroupId.
            return this.BuildGetCompetitionStandingsResourceUri(requestParameters.CompetitionId);
        }

        /// <summary>
        /// Builds the resource URI to get the competition standings.
        /// </summary>
        /// <param name="competitionId">The competition identifier.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionStandingsResourceUri(int competitionId)
        {
            return new Uri(BaseUri, APIDescription.GetCompetitionStandings.Path(competitionId));
        }

        /// <summary>
        /// Parses the get competition standings response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionStandingsResult ParseGetCompetitionStandingsResponse(HttpResponse response)
        {
            return new GetCompetitionStandingsResult(response);
        }

        /// <summary>
        /// Gets the competition standings per group identifier.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The result of the operation.</returns>
        public virtual Task<GetCompetitionStandingsPerGroupIdResult> GetCompetitionStandingsPerGroupId(APIDescription.GetCompetitionStandingsPerGroupId.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionStandingsPerGroupIdResult>();
            var httpRequest = BuildGetCompetitionStandingsPerGroupIdHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(httpRequest);
            // Parsing runs after the HTTP task finishes, and TrySetResult avoids a throw if the
            // task is already complete.
            tcs.ContinueTask(getResourcetask, () =>
                {
                    var httpResponse = getResourcetask.Result;
                    var operationResult = ParseGetCompetitionStandingsPerGroupIdResponse(httpResponse);
                    tcs.TrySetResult(operationResult);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Builds the <see cref="HttpRequest"/> to get the competition standings per group identifier.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The <see cref="HttpRequest"/>.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "The exception is thrown by BuildGetCompetitionStandingsPerGroupIdResourceUri()")]
        protected virtual HttpRequest BuildGetCompetitionStandingsPerGroupIdHttpRequest(APIDescription.GetCompetitionStandingsPerGroupId.RequestParameters requestParameters)
        {
            var uri = BuildGetCompetitionStandingsPerGroupIdResourceUri(requestParameters);
            // The per-group standings request has its own description entry, separate from the
            // whole-competition one.
            var httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionStandingsPerGroupId.RequestMethod, uri);

                httpRequest.Headers.Add(new AcceptHeader
                {
                    FieldValue = APIDescription.GetCompetitionStandingsPerGroupId.AcceptType,
                });

            return httpRequest;
        }

        /// <summary>
        /// Builds the resource URI to get the competition standings per group identifier.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <returns>The resource URI.</returns>
        /// <exception cref="System.ArgumentNullException">If the requestParameters parameter is null.</exception>
        protected virtual Uri BuildGetCompetitionStandingsPerGroupIdResourceUri(APIDescription.GetCompetitionStandingsPerGroupId.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // The group id is passed unchecked, so what a zero group id means is decided by Path.
            return this.BuildGetCompetitionStandingsPerGroupIdResourceUri(requestParameters.CompetitionId, requestParameters.GroupId);
        }

        /// <summary>
        /// Builds the resource URI to get the competition standings per group identifier.
        /// </summary>
        /// <param name="competitionId">The competition identifier.</param>
        /// <param name="groupId">The group identifier.</param>
        /// <returns>The resource URI.</returns>
        protected virtual Uri BuildGetCompetitionStandingsPerGroupIdResourceUri(int competitionId, int groupId)
        {
            // The relative path is resolved against BaseUri, and the usual trailing-slash rule
            // applies.
            return new Uri(BaseUri, APIDescription.GetCompetitionStandingsPerGroupId.Path(competitionId, groupId));
        }

        /// <summary>
        /// Parses the get competition standings per group identifier response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns>An operation result.</returns>
        protected virtual GetCompetitionStandingsPerGroupIdResult ParseGetCompetitionStandingsPerGroupIdResponse(HttpResponse response)
        {
            // The result object takes ownership of interpreting the response, including error
            // statuses.
            return new GetCompetitionStandingsPerGroupIdResult(response);
        }
    }
}
