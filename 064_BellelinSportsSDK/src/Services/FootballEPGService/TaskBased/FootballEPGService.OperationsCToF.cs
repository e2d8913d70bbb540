/*
 * Exposes a group of remote endpoints as task-returning methods. Each public operation builds an
 * HttpRequest from its parameters object, sends it through ExecuteRequest and returns a Task that
 * completes with the parsed result. The work is split into protected virtual steps that run in a
 * fixed order. The HttpRequest builder calls a parameters-level URI builder. That builder rejects
 * null and unpacks the fields into a scalar URI builder, which resolves APIDescription's Path
 * against BaseUri. RequestFactory then creates the request, which gets one Accept header, and a
 * TaskCompletionSource turns the response task into a result task via the operation's Parse
 * method.
 */
#region Using Directives

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.TaskBased;
using System.Threading.Tasks;

#endregion
 
namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    public partial class FootballEPGService : BaseService
    {

        /// <summary>
        /// Returns a task for the competition statistics call. The request is built and sent before
        /// this method returns; only the parsing waits for the response.
        /// </summary>
        public virtual Task<GetCompetitionStatisticsResult> GetCompetitionStatistics(APIDescription.GetCompetitionStatistics.RequestParameters requestParameters)
        {
            // The source is completed from inside the continuation below, and its Task is what
            // callers await, so they never see the raw HttpResponse task.
            var tcs = new TaskCompletionSource<GetCompetitionStatisticsResult>();

            // Runs synchronously, so a null requestParameters throws ArgumentNullException
            // straight out of this call instead of faulting the returned task. The source created
            // above is then left uncompleted and unused.
            HttpRequest httpRequest = this.BuildGetCompetitionStatisticsHttpRequest(requestParameters);
            // Every operation in this class sends its request through this same ExecuteRequest
            // call; only the request passed in differs.
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            // ContinueTask is the extension from Bellelin.Core.TaskBased that attaches the lambda
            // to GetResourceTask. The two trailing nulls are passed for its remaining parameters
            // unchanged in every operation here.
            tcs.ContinueTask(GetResourceTask, (() =>
            {
                // Result does not block once the task has finished. If the task faulted, reading
                // Result throws an AggregateException that wraps the failure.
                HttpResponse response = GetResourceTask.Result;
                GetCompetitionStatisticsResult result = ParseGetCompetitionStatisticsResponse(response);
                // TrySetResult is used rather than SetResult: it returns false instead of throwing
                // if the source was already completed.
                tcs.TrySetResult(result);
            }),

            null,

            null);

            // Callers get the source's task, which finishes only when the continuation sets it.
            return tcs.Task;
        }

        /// <summary>
        /// Overridable step that turns the parameters into a request. A subclass can override it to
        /// add headers or change the method while keeping the URI logic.
        /// </summary>
        protected virtual HttpRequest BuildGetCompetitionStatisticsHttpRequest(APIDescription.GetCompetitionStatistics.RequestParameters requestParameters)
        {
            // The URI is resolved first, so the null check in the URI builder runs before
            // RequestFactory is touched.
            System.Uri resourceUri = BuildGetCompetitionStatisticsResourceUri(requestParameters);

            // RequestMethod and AcceptType both come from the same APIDescription entry, which
            // keeps the verb, path and media type of one operation together.
            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionStatistics.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetCompetitionStatistics.AcceptType });
            // The request is returned without being sent; sending is left to the public method
            // through ExecuteRequest.
            return httpRequest;
        }

        /// <summary>
        /// Parameters-level overload. It guards against null and forwards the fields to the scalar
        /// overload, so overriding the scalar overload changes the URI for both call paths.
        /// </summary>
        protected virtual System.Uri BuildGetCompetitionStatisticsResourceUri(APIDescription.GetCompetitionStatistics.RequestParameters requestParameters)
        {
            // Without this check, reading CompetitionId below would throw NullReferenceException
            // instead of the named ArgumentNullException.
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            // CompetitionId is passed as is; no range or sign check is made here.
            return BuildGetCompetitionStatisticsResourceUri(requestParameters.CompetitionId);
        }

        /// <summary>
        /// Scalar overload that callers or subclasses can use without building a parameters object.
        /// </summary>
        protected virtual System.Uri BuildGetCompetitionStatisticsResourceUri(int competitionId)
        {
            // The Uri(Uri, ...) constructor resolves the path as a relative reference against
            // BaseUri. A base whose last segment has no trailing slash has that segment replaced,
            // and a path starting with a slash replaces the whole base path.
            return new System.Uri(this.BaseUri, APIDescription.GetCompetitionStatistics.Path(competitionId));
        }



        /// <summary>
        /// Parsing is left entirely to the result type's constructor, which receives the full
        /// HttpResponse, status included. No status check happens in this class.
        /// </summary>
        protected virtual GetCompetitionStatisticsResult ParseGetCompetitionStatisticsResponse(HttpResponse response)
        {
          return new GetCompetitionStatisticsResult(response);

        }
        /// <summary>
        /// Same request, send and parse pipeline as the competition statistics operation, with a
        /// competition id and a team id in the path.
        /// </summary>
        public virtual Task<GetCompetitionStatisticsPerTeamIdResult> GetCompetitionStatisticsPerTeamId(APIDescription.GetCompetitionStatisticsPerTeamId.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionStatisticsPerTeamIdResult>();

            // As in the other operations, a null argument throws here synchronously before any
            // request is sent.
            HttpRequest httpRequest = this.BuildGetCompetitionStatisticsPerTeamIdHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                // The continuation reads the finished response task; a faulted task makes this
                // read throw.
                HttpResponse response = GetResourceTask.Result;
                GetCompetitionStatisticsPerTeamIdResult result = ParseGetCompetitionStatisticsPerTeamIdResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            return tcs.Task;
        }

        /// <summary>
        /// Builds the per-team request. The method and Accept value are read from this operation's
        /// own APIDescription entry, not the plain statistics one.
        /// </summary>
        protected virtual HttpRequest BuildGetCompetitionStatisticsPerTeamIdHttpRequest(APIDescription.GetCompetitionStatisticsPerTeamId.RequestParameters requestParameters)
        {
            System.Uri resourceUri = BuildGetCompetitionStatisticsPerTeamIdResourceUri(requestParameters);

            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionStatisticsPerTeamId.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetCompetitionStatisticsPerTeamId.AcceptType });
            return httpRequest;
        }

        /// <summary>
        /// Checks for null, then forwards both ids to the scalar overload.
        /// </summary>
        protected virtual System.Uri BuildGetCompetitionStatisticsPerTeamIdResourceUri(APIDescription.GetCompetitionStatisticsPerTeamId.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            // Argument order matters: competition id first, then team id, matching the scalar
            // overload's signature and the Path call.
            return BuildGetCompetitionStatisticsPerTeamIdResourceUri(requestParameters.CompetitionId, requestParameters.TeamId);
        }

        protected virtual System.Uri BuildGetCompetitionStatisticsPerTeamIdResourceUri(int competitionId, int teamId)
        {
            // Both ints go straight to Path and the result is resolved against BaseUri; no check
            // is made here that either id is positive.
            return new System.Uri(this.BaseUri, APIDescription.GetCompetitionStatisticsPerTeamId.Path(competitionId,teamId));
        }



        /// <summary>
        /// Delegates all interpretation of the response to the result type's constructor.
        /// </summary>
        protected virtual GetCompetitionStatisticsPerTeamIdResult ParseGetCompetitionStatisticsPerTeamIdResponse(HttpResponse response)
        {
          return new GetCompetitionStatisticsPerTeamIdResult(response);

        }
        /// <summary>
        /// Returns competitions for a sport over a date range. The request is built and sent
        /// immediately, and the task completes after parsing.
        /// </summary>
        public virtual Task<GetCompetitionsWithMatchesBetweenDatesResult> GetCompetitionsWithMatchesBetweenDates(APIDescription.GetCompetitionsWithMatchesBetweenDates.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetCompetitionsWithMatchesBetweenDatesResult>();

            HttpRequest httpRequest = this.BuildGetCompetitionsWithMatchesBetweenDatesHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                HttpResponse response = GetResourceTask.Result;
                // Parsing runs inside the continuation, so any exception from the Parse override
                // surfaces through the continuation, not from this method.
                GetCompetitionsWithMatchesBetweenDatesResult result = ParseGetCompetitionsWithMatchesBetweenDatesResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            return tcs.Task;
        }

        /// <summary>
        /// Same build step pattern: the URI first, then the factory request, then one Accept
        /// header.
        /// </summary>
        protected virtual HttpRequest BuildGetCompetitionsWithMatchesBetweenDatesHttpRequest(APIDescription.GetCompetitionsWithMatchesBetweenDates.RequestParameters requestParameters)
        {
            System.Uri resourceUri = BuildGetCompetitionsWithMatchesBetweenDatesResourceUri(requestParameters);

            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetCompetitionsWithMatchesBetweenDates.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetCompetitionsWithMatchesBetweenDates.AcceptType });
            return httpRequest;
        }

        /// <summary>
        /// Unpacks SportId, StartDate and EndDate from the parameters object after the null check.
        /// </summary>
        protected virtual System.Uri BuildGetCompetitionsWithMatchesBetweenDatesResourceUri(APIDescription.GetCompetitionsWithMatchesBetweenDates.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            // The dates are non-nullable DateTime values. This code does not check that StartDate
            // comes before EndDate.
            return BuildGetCompetitionsWithMatchesBetweenDatesResourceUri(requestParameters.SportId, requestParameters.StartDate, requestParameters.EndDate);
        }

        protected virtual System.Uri BuildGetCompetitionsWithMatchesBetweenDatesResourceUri(int sportId, System.DateTime startDate, System.DateTime endDate)
        {
            // Formatting the DateTime values into the path, including any time zone handling, is
            // left to APIDescription's Path.
            return new System.Uri(this.BaseUri, APIDescription.GetCompetitionsWithMatchesBetweenDates.Path(sportId, startDate, endDate));
        }



        /// <summary>
        /// The result type receives the response unchanged.
        /// </summary>
        protected virtual GetCompetitionsWithMatchesBetweenDatesResult ParseGetCompetitionsWithMatchesBetweenDatesResponse(HttpResponse response)
        {
          return new GetCompetitionsWithMatchesBetweenDatesResult(response);

        }
        /// <summary>
        /// Fixtures and results for one competition within a time window, with a language choice
        /// for video details.
        /// </summary>
        public virtual Task<GetFixturesAndResultsByCompetitionResult> GetFixturesAndResultsByCompetition(APIDescription.GetFixturesAndResultsByCompetition.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetFixturesAndResultsByCompetitionResult>();

            HttpRequest httpRequest = this.BuildGetFixturesAndResultsByCompetitionHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                HttpResponse response = GetResourceTask.Result;
                // The parsed object is built before TrySetResult, so the returned task never
                // completes with a partly built result.
                GetFixturesAndResultsByCompetitionResult result = ParseGetFixturesAndResultsByCompetitionResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            return tcs.Task;
        }

        /// <summary>
        /// Request building for this operation differs from the others only in the APIDescription
        /// entry it reads.
        /// </summary>
        protected virtual HttpRequest BuildGetFixturesAndResultsByCompetitionHttpRequest(APIDescription.GetFixturesAndResultsByCompetition.RequestParameters requestParameters)
        {
            System.Uri resourceUri = BuildGetFixturesAndResultsByCompetitionResourceUri(requestParameters);

            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetFixturesAndResultsByCompetition.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFixturesAndResultsByCompetition.AcceptType });
            return httpRequest;
        }

        /// <summary>
        /// Forwards four fields: competition id, start and end DateTime, and the
        /// VideoDetailsLanguage enum value.
        /// </summary>
        protected virtual System.Uri BuildGetFixturesAndResultsByCompetitionResourceUri(APIDescription.GetFixturesAndResultsByCompetition.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            // The Language enum here is nested in this operation's APIDescription entry, so values
            // from another entry's Language type cannot be passed without a conversion.
            return BuildGetFixturesAndResultsByCompetitionResourceUri(requestParameters.CompetitionId, requestParameters.StartDateTime, requestParameters.EndDateTime, requestParameters.VideoDetailsLanguage);
        }

        protected virtual System.Uri BuildGetFixturesAndResultsByCompetitionResourceUri(int competitionId, System.DateTime startDateTime, System.DateTime endDateTime, APIDescription.GetFixturesAndResultsByCompetition.Language videoDetailsLanguage)
        {
            // All four values go to Path in the same order as the parameters, and the resulting
            // relative path is resolved against BaseUri.
            return new System.Uri(this.BaseUri, APIDescription.GetFixturesAndResultsByCompetition.Path(competitionId,startDateTime, endDateTime,videoDetailsLanguage));
        }



        /// <summary>
        /// Result construction is the only parsing step.
        /// </summary>
        protected virtual GetFixturesAndResultsByCompetitionResult ParseGetFixturesAndResultsByCompetitionResponse(HttpResponse response)
        {
          return new GetFixturesAndResultsByCompetitionResult(response);

        }
        /// <summary>
        /// Same as the by-competition fixtures call, with a team id added between the competition
        /// id and the time window.
        /// </summary>
        public virtual Task<GetFixturesAndResultsByCompetitionAndTeamIdResult> GetFixturesAndResultsByCompetitionAndTeamId(APIDescription.GetFixturesAndResultsByCompetitionAndTeamId.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetFixturesAndResultsByCompetitionAndTeamIdResult>();

            HttpRequest httpRequest = this.BuildGetFixturesAndResultsByCompetitionAndTeamIdHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                HttpResponse response = GetResourceTask.Result;
                // Runs after the HTTP task finishes; the Parse override may inspect the response
                // before the task completes.
                GetFixturesAndResultsByCompetitionAndTeamIdResult result = ParseGetFixturesAndResultsByCompetitionAndTeamIdResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            return tcs.Task;
        }

        /// <summary>
        /// Builds the team-filtered fixtures request with this entry's method and Accept value.
        /// </summary>
        protected virtual HttpRequest BuildGetFixturesAndResultsByCompetitionAndTeamIdHttpRequest(APIDescription.GetFixturesAndResultsByCompetitionAndTeamId.RequestParameters requestParameters)
        {
            System.Uri resourceUri = BuildGetFixturesAndResultsByCompetitionAndTeamIdResourceUri(requestParameters);

            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetFixturesAndResultsByCompetitionAndTeamId.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFixturesAndResultsByCompetitionAndTeamId.AcceptType });
            return httpRequest;
        }

        /// <summary>
        /// Checks for null, then unpacks five fields into the scalar overload.
        /// </summary>
        protected virtual System.Uri BuildGetFixturesAndResultsByCompetitionAndTeamIdResourceUri(APIDescription.GetFixturesAndResultsByCompetitionAndTeamId.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            // Order is competition id, team id, start, end, language. Swapping the two ints would
            // still compile but would query a different resource.
            return BuildGetFixturesAndResultsByCompetitionAndTeamIdResourceUri(requestParameters.CompetitionId, requestParameters.TeamId, requestParameters.StartDateTime, requestParameters.EndDateTime, requestParameters.VideoDetailsLanguage);
        }

        protected virtual System.Uri BuildGetFixturesAndResultsByCompetitionAndTeamIdResourceUri(int competitionId, int teamId, System.DateTime startDateTime, System.DateTime endDateTime, APIDescription.GetFixturesAndResultsByCompetitionAndTeamId.Language videoDetailsLanguage)
        {
            // Path receives the five values unchanged and is combined with BaseUri as in the other
            // operations.
            return new System.Uri(this.BaseUri, APIDescription.GetFixturesAndResultsByCompetitionAndTeamId.Path(competitionId,teamId,startDateTime, endDateTime,videoDetailsLanguage));
        }



        /// <summary>
        /// The result object wraps the response as received.
        /// </summary>
        protected virtual GetFixturesAndResultsByCompetitionAndTeamIdResult ParseGetFixturesAndResultsByCompetitionAndTeamIdResponse(HttpResponse response)
        {
          return new GetFixturesAndResultsByCompetitionAndTeamIdResult(response);

        }
        /// <summary>
        /// Paged news query: a language, an optional date range, and a block number and block size.
        /// </summary>
        public virtual Task<GetFootBallNewsResult> GetFootBallNews(APIDescription.GetFootBallNews.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetFootBallNewsResult>();

            HttpRequest httpRequest = this.BuildGetFootBallNewsHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                HttpResponse response = GetResourceTask.Result;
                // The news result is built from the response inside the continuation, like every
                // other operation here.
                GetFootBallNewsResult result = ParseGetFootBallNewsResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            return tcs.Task;
        }

        /// <summary>
        /// Request building for news follows the shared sequence.
        /// </summary>
        protected virtual HttpRequest BuildGetFootBallNewsHttpRequest(APIDescription.GetFootBallNews.RequestParameters requestParameters)
        {
            System.Uri resourceUri = BuildGetFootBallNewsResourceUri(requestParameters);

            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetFootBallNews.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFootBallNews.AcceptType });
            return httpRequest;
        }

        /// <summary>
        /// Unpacks Language, BeginDate, EndDate, BlockNumber and BlockSize after the null check.
        /// </summary>
        protected virtual System.Uri BuildGetFootBallNewsResourceUri(APIDescription.GetFootBallNews.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            // BeginDate and EndDate are Nullable<DateTime>, and nulls pass through unchanged.
            // BlockNumber and BlockSize get no bounds check here.
            return BuildGetFootBallNewsResourceUri(requestParameters.Language, requestParameters.BeginDate, requestParameters.EndDate, requestParameters.BlockNumber, requestParameters.BlockSize);
        }

        protected virtual System.Uri BuildGetFootBallNewsResourceUri(APIDescription.GetFootBallNews.Language language, System.Nullable<System.DateTime> beginDate, System.Nullable<System.DateTime> endDate, int blockNumber, int blockSize)
        {
            // Whatever Path does with a null date or a zero block size decides the final query;
            // this method only resolves its output against BaseUri.
            return new System.Uri(this.BaseUri, APIDescription.GetFootBallNews.Path(language, beginDate, endDate, blockNumber, blockSize));
        }



        /// <summary>
        /// The news result is constructed directly from the response.
        /// </summary>
        protected virtual GetFootBallNewsResult ParseGetFootBallNewsResponse(HttpResponse response)
        {
          return new GetFootBallNewsResult(response);

        }
        /// <summary>
        /// Fetches a single news item by its numeric id.
        /// </summary>
        public virtual Task<GetFootBallNewsDetailResult> GetFootBallNewsDetail(APIDescription.GetFootBallNewsDetail.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetFootBallNewsDetailResult>();

            HttpRequest httpRequest = this.BuildGetFootBallNewsDetailHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                HttpResponse response = GetResourceTask.Result;
                // Parses the detail response once the HTTP task has finished.
                GetFootBallNewsDetailResult result = ParseGetFootBallNewsDetailResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            return tcs.Task;
        }

        /// <summary>
        /// Builds the detail request with the detail entry's verb and Accept value.
        /// </summary>
        protected virtual HttpRequest BuildGetFootBallNewsDetailHttpRequest(APIDescription.GetFootBallNewsDetail.RequestParameters requestParameters)
        {
            System.Uri resourceUri = BuildGetFootBallNewsDetailResourceUri(requestParameters);

            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetFootBallNewsDetail.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFootBallNewsDetail.AcceptType });
            return httpRequest;
        }

        /// <summary>
        /// A single field, NewsId, is forwarded after the null check.
        /// </summary>
        protected virtual System.Uri BuildGetFootBallNewsDetailResourceUri(APIDescription.GetFootBallNewsDetail.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            return BuildGetFootBallNewsDetailResourceUri(requestParameters.NewsId);
        }

        /// <summary>
        /// The int id goes straight into Path; no check is made that it is positive.
        /// </summary>
        protected virtual System.Uri BuildGetFootBallNewsDetailResourceUri(int newsId)
        {
            return new System.Uri(this.BaseUri, APIDescription.GetFootBallNewsDetail.Path(newsId));
        }



        /// <summary>
        /// The detail result owns all interpretation of the response body.
        /// </summary>
        protected virtual GetFootBallNewsDetailResult ParseGetFootBallNewsDetailResponse(HttpResponse response)
        {
          return new GetFootBallNewsDetailResult(response);

        }
        /// <summary>
        /// Newsletter query with the same parameter shape as the news list, built from this
        /// operation's own APIDescription entry.
        /// </summary>
        public virtual Task<GetFootBallNewsNewsletterHTMLByLanguageResult> GetFootBallNewsNewsletterHTMLByLanguage(APIDescription.GetFootBallNewsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetFootBallNewsNewsletterHTMLByLanguageResult>();

            HttpRequest httpRequest = this.BuildGetFootBallNewsNewsletterHTMLByLanguageHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                HttpResponse response = GetResourceTask.Result;
                // Parsing waits for the response task, as elsewhere.
                GetFootBallNewsNewsletterHTMLByLanguageResult result = ParseGetFootBallNewsNewsletterHTMLByLanguageResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            return tcs.Task;
        }

        /// <summary>
        /// The Accept value is whatever this entry's AcceptType holds, which can differ from the
        /// news list entry.
        /// </summary>
        protected virtual HttpRequest BuildGetFootBallNewsNewsletterHTMLByLanguageHttpRequest(APIDescription.GetFootBallNewsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            System.Uri resourceUri = BuildGetFootBallNewsNewsletterHTMLByLanguageResourceUri(requestParameters);

            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetFootBallNewsNewsletterHTMLByLanguage.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFootBallNewsNewsletterHTMLByLanguage.AcceptType });
            return httpRequest;
        }

        /// <summary>
        /// Same five-field unpacking as the news list, using this entry's own Language type.
        /// </summary>
        protected virtual System.Uri BuildGetFootBallNewsNewsletterHTMLByLanguageResourceUri(APIDescription.GetFootBallNewsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            // Nullable dates and block values pass through without checks.
            return BuildGetFootBallNewsNewsletterHTMLByLanguageResourceUri(requestParameters.Language, requestParameters.BeginDate, requestParameters.EndDate, requestParameters.BlockNumber, requestParameters.BlockSize);
        }

        protected virtual System.Uri BuildGetFootBallNewsNewsletterHTMLByLanguageResourceUri(APIDescription.GetFootBallNewsNewsletterHTMLByLanguage.Language language, System.Nullable<System.DateTime> beginDate, System.Nullable<System.DateTime> endDate, int blockNumber, int blockSize)
        {
            // Path output is resolved against BaseUri; any defaulting of missing dates is up to
            // Path.
            return new System.Uri(this.BaseUri, APIDescription.GetFootBallNewsNewsletterHTMLByLanguage.Path(language, beginDate, endDate, blockNumber, blockSize));
        }



        /// <summary>
        /// The newsletter result is created from the raw response.
        /// </summary>
        protected virtual GetFootBallNewsNewsletterHTMLByLanguageResult ParseGetFootBallNewsNewsletterHTMLByLanguageResponse(HttpResponse response)
        {
          return new GetFootBallNewsNewsletterHTMLByLanguageResult(response);

        }
        /// <summary>
        /// Programme guide query by language, optional minimum and maximum date, and a tournament
        /// string.
        /// </summary>
        public virtual Task<GetFootEPGResult> GetFootEPG(APIDescription.GetFootEPG.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetFootEPGResult>();

            HttpRequest httpRequest = this.BuildGetFootEPGHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                HttpResponse response = GetResourceTask.Result;
                // The guide result is built inside the continuation once the response is
                // available.
                GetFootEPGResult result = ParseGetFootEPGResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            return tcs.Task;
        }

        /// <summary>
        /// Builds the guide request following the shared sequence.
        /// </summary>
        protected virtual HttpRequest BuildGetFootEPGHttpRequest(APIDescription.GetFootEPG.RequestParameters requestParameters)
        {
            System.Uri resourceUri = BuildGetFootEPGResourceUri(requestParameters);

            HttpRequest httpRequest = this.RequestFactory.CreateRequest(APIDescription.GetFootEPG.RequestMethod, resourceUri);

            //Create Headers
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetFootEPG.AcceptType });
            return httpRequest;
        }

        /// <summary>
        /// Forwards Language, MinDate, MaxDate and Tournament after the null check.
        /// </summary>
        protected virtual System.Uri BuildGetFootEPGResourceUri(APIDescription.GetFootEPG.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new System.ArgumentNullException("requestParameters");
            }
            // Tournament is a string and is passed on without a null or empty check here.
            return BuildGetFootEPGResourceUri(requestParameters.Language, requestParameters.MinDate, requestParameters.MaxDate, requestParameters.Tournament);
        }

        protected virtual System.Uri BuildGetFootEPGResourceUri(APIDescription.GetFootEPG.Language language, System.Nullable<System.DateTime> minDate, System.Nullable<System.DateTime> maxDate, string tournament)
        {
            // All four values go to Path, and the result is resolved against BaseUri.
            return new System.Uri(this.BaseUri, APIDescription.GetFootEPG.Path(language, minDate, maxDate, tournament));
        }



        /// <summary>
        /// The guide result wraps the response as received.
        /// </summary>
        protected virtual GetFootEPGResult ParseGetFootEPGResponse(HttpResponse response)
        {
          return new GetFootEPGResult(response);

        }
        /// <summary>
        /// Guide magazines call. It uses the same task pattern through
        /// BuildGetFootEPGMagazinesHttpRequest and ParseGetFootEPGMagazinesResponse, so those two
        /// methods decide its URI, headers and parsing.
        /// </summary>
        public virtual Task<GetFootEPGMagazinesResult> GetFootEPGMagazines(APIDescription.GetFootEPGMagazines.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetFootEPGMagazinesResult>();

            HttpRequest httpRequest = this.BuildGetFootEPGMagazinesHttpRequest(requestParameters);
            Task<HttpResponse> GetResourceTask = this.ExecuteRequest(httpRequest);

            tcs.ContinueTask(GetResourceTask, (() =>
            {
                HttpResponse response = GetResourceTask.Result;
                // The magazines result is produced by its own Parse method after the response
                // arrives.
                GetFootEPGMagazinesResult result = ParseGetFootEPGMagazinesResponse(response);
                tcs.TrySetResult(result);
            }),

            null,

            null);

            // As with every operation here, the task completes only through the continuation's
            // TrySetResult.
            return tcs.Task;
        }

    }
}
