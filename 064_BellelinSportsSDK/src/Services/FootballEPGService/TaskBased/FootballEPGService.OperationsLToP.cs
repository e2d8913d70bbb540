/*
 * Turns typed request parameter objects into HTTP requests against a football EPG service, and
 * turns the responses into typed result objects. It covers nine endpoints, plus URI and parse
 * helpers for a live-centre endpoint. Each public method runs one pipeline: build the request,
 * send it through ExecuteRequest, then parse the finished response and complete a
 * TaskCompletionSource. Request building goes from the parameter-object URI overload, which
 * null-checks and unpacks fields, to the argument overload, which resolves the APIDescription path
 * against BaseUri; then an Accept header is added. Every stage is protected virtual, so a subclass
 * can replace one stage of one endpoint without touching the rest.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.TaskBased;
using System;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Linq;
namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    public partial class FootballEPGService : BaseService
    {
        
        #region GetLiveCenterDataWithMultiLiveByCompetition
        /// <summary>
        /// Resolves the relative path from APIDescription against BaseUri using standard Uri
        /// resolution. If BaseUri does not end in a slash, its last segment is replaced: a base
        /// path ending in /api plus a relative path of matches gives /matches, not /api/matches. No
        /// argument is checked here; the id, the date range and the language reach Path exactly as
        /// given.
        /// </summary>
        protected virtual Uri BuildGetLiveCenterDataWithMultiLiveByCompetitionResourceUri(int competitionId, DateTime startDateTime, DateTime endDateTime, APIDescription.GetLiveCenterDataWithMultiLiveByCompetition.Language videoDetailsLanguage)
        {
            return new Uri(
                BaseUri,
                APIDescription.GetLiveCenterDataWithMultiLiveByCompetition.Path(competitionId, startDateTime, endDateTime, videoDetailsLanguage)
            );
        }
        /// <summary>
        /// Parsing is handed entirely to the result type's constructor, which gets the raw
        /// HttpResponse. Override this to return a different result or to inspect the response
        /// before it is wrapped.
        /// </summary>
        protected virtual GetLiveCenterDataWithMultiLiveByCompetitionResult ParseGetLiveCenterDataWithMultiLiveByCompetitionResponse(HttpResponse response)
        {
            return new GetLiveCenterDataWithMultiLiveByCompetitionResult(response);
        }
        #endregion
        #region GetLiveMatchDetailById
        /// <summary>
        /// Returns a task that completes with the parsed live match detail. The request is built
        /// synchronously before any continuation exists, so a null requestParameters throws
        /// ArgumentNullException directly to the caller instead of faulting the returned task.
        /// </summary>
        public virtual Task<GetLiveMatchDetailByIdResult> GetLiveMatchDetailById(APIDescription.GetLiveMatchDetailById.RequestParameters requestParameters)
        {
            // The caller gets this completion source's task, not the ExecuteRequest task. That
            // lets the returned type be the parsed result rather than HttpResponse, with parsing
            // done in the continuation.
            var _taskCompletionSource = new TaskCompletionSource<GetLiveMatchDetailByIdResult>();
            HttpRequest request = BuildGetLiveMatchDetailByIdHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            // ContinueTask receives both the source task and the success callback. How a faulted
            // or cancelled request task reaches the returned task is decided inside that helper,
            // not in this method.
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                // The callback is registered as the continuation of getResourcetask, so Result is
                // read on a task that ContinueTask hands over for completion.
                HttpResponse response = getResourcetask.Result;
                var getResult = ParseGetLiveMatchDetailByIdResponse(response);
                // TrySetResult returns false instead of throwing if the completion source was
                // already completed, so a second completion attempt cannot crash the callback.
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        /// <summary>
        /// The order of steps is required: the URI must exist before RequestFactory can create the
        /// request, and the header can only be attached to the created request. The HTTP method and
        /// the accept type both come from the endpoint's APIDescription entry, so a change to
        /// either belongs there.
        /// </summary>
        protected virtual HttpRequest BuildGetLiveMatchDetailByIdHttpRequest(APIDescription.GetLiveMatchDetailById.RequestParameters requestParameters)
        {
            Uri uri = BuildGetLiveMatchDetailByIdResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetLiveMatchDetailById.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetLiveMatchDetailById.AcceptType });
            return httpRequest;
        }
        /// <summary>
        /// This parameter-object overload is the only null check for the endpoint. It unpacks
        /// MatchId and Language and forwards them, so a subclass that overrides only the argument
        /// overload still keeps the check. Overriding this overload instead removes it.
        /// </summary>
        protected virtual Uri BuildGetLiveMatchDetailByIdResourceUri(APIDescription.GetLiveMatchDetailById.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            return BuildGetLiveMatchDetailByIdResourceUri(requestParameters.MatchId ,requestParameters.Language);
        }
        /// <summary>
        /// matchId is a plain int with no range check, so zero or negative ids go to Path
        /// unchanged.
        /// </summary>
        protected virtual Uri BuildGetLiveMatchDetailByIdResourceUri(int matchId, APIDescription.GetLiveMatchDetailById.Language language)
        {
            return new Uri(
                BaseUri,
                APIDescription.GetLiveMatchDetailById.Path(matchId, language)
            );
        }
        protected virtual GetLiveMatchDetailByIdResult ParseGetLiveMatchDetailByIdResponse(HttpResponse response)
        {
            return new GetLiveMatchDetailByIdResult(response);
        }
        #endregion
        #region GetMatchById
        /// <summary>
        /// Runs the same build, send and parse pipeline as the live match detail call, bound to the
        /// GetMatchById description and result type. A null parameter object likewise throws before
        /// any request is sent.
        /// </summary>
        public virtual Task<GetMatchByIdResult> GetMatchById(APIDescription.GetMatchById.RequestParameters requestParameters)
        {
            var _taskCompletionSource = new TaskCompletionSource<GetMatchByIdResult>();
            HttpRequest request = BuildGetMatchByIdHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                HttpResponse response = getResourcetask.Result;
                // If the result constructor throws, it throws inside the continuation callback,
                // not from GetMatchById. What the awaiting caller then sees depends on
                // ContinueTask.
                var getResult = ParseGetMatchByIdResponse(response);
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        protected virtual HttpRequest BuildGetMatchByIdHttpRequest(APIDescription.GetMatchById.RequestParameters requestParameters)
        {
            Uri uri = BuildGetMatchByIdResourceUri(requestParameters);
            // RequestMethod is read from the endpoint description rather than fixed here, so each
            // endpoint keeps its own verb even though the builders share one shape.
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetMatchById.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetMatchById.AcceptType });
            return httpRequest;
        }
        protected virtual Uri BuildGetMatchByIdResourceUri(APIDescription.GetMatchById.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // The two forwarded fields must stay in the argument overload's order: id first, then
            // language.
            return BuildGetMatchByIdResourceUri(requestParameters.MatchId ,requestParameters.Language);
        }
        protected virtual Uri BuildGetMatchByIdResourceUri(int matchId, APIDescription.GetMatchById.Language language)
        {
            return new Uri(
                BaseUri,
                APIDescription.GetMatchById.Path(matchId, language)
            );
        }
        /// <summary>
        /// The parse step is the natural hook for per-endpoint response checks. The base version
        /// wraps the response without looking at its status.
        /// </summary>
        protected virtual GetMatchByIdResult ParseGetMatchByIdResponse(HttpResponse response)
        {
            return new GetMatchByIdResult(response);
        }
        #endregion
        #region GetMatchDetailById
        /// <summary>
        /// Follows the same pipeline again for the match detail endpoint. Only the APIDescription
        /// entry and the result type differ from the two calls above.
        /// </summary>
        public virtual Task<GetMatchDetailByIdResult> GetMatchDetailById(APIDescription.GetMatchDetailById.RequestParameters requestParameters)
        {
            var _taskCompletionSource = new TaskCompletionSource<GetMatchDetailByIdResult>();
            HttpRequest request = BuildGetMatchDetailByIdHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                HttpResponse response = getResourcetask.Result;
                var getResult = ParseGetMatchDetailByIdResponse(response);
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        protected virtual HttpRequest BuildGetMatchDetailByIdHttpRequest(APIDescription.GetMatchDetailById.RequestParameters requestParameters)
        {
            Uri uri = BuildGetMatchDetailByIdResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetMatchDetailById.RequestMethod, uri);
            // The Accept value is this endpoint's own AcceptType, so one endpoint's media type can
            // change without touching the others.
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetMatchDetailById.AcceptType });
            return httpRequest;
        }
        protected virtual Uri BuildGetMatchDetailByIdResourceUri(APIDescription.GetMatchDetailById.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // Null-checks the parameter object and forwards MatchId and Language in the
            // signature's order.
            return BuildGetMatchDetailByIdResourceUri(requestParameters.MatchId ,requestParameters.Language);
        }
        protected virtual Uri BuildGetMatchDetailByIdResourceUri(int matchId, APIDescription.GetMatchDetailById.Language language)
        {
            return new Uri(
                BaseUri,
                APIDescription.GetMatchDetailById.Path(matchId, language)
            );
        }
        /// <summary>
        /// The response is passed to the result type unread; any status or body handling happens in
        /// GetMatchDetailByIdResult.
        /// </summary>
        protected virtual GetMatchDetailByIdResult ParseGetMatchDetailByIdResponse(HttpResponse response)
        {
            return new GetMatchDetailByIdResult(response);
        }
        #endregion
        #region GetMatches
        /// <summary>
        /// Fetches the match list for the filters in the parameters. The dates travel as DateTime?
        /// all the way through this class and only turn into text inside
        /// APIDescription.GetMatches.Path.
        /// </summary>
        public virtual Task<GetMatchesResult> GetMatches(APIDescription.GetMatches.RequestParameters requestParameters)
        {
            var _taskCompletionSource = new TaskCompletionSource<GetMatchesResult>();
            HttpRequest request = BuildGetMatchesHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                HttpResponse response = getResourcetask.Result;
                // The parse runs only once the request task has been handed back by ContinueTask.
                // Nothing here reads or trims the list; GetMatchesResult gets the whole response.
                var getResult = ParseGetMatchesResponse(response);
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        protected virtual HttpRequest BuildGetMatchesHttpRequest(APIDescription.GetMatches.RequestParameters requestParameters)
        {
            Uri uri = BuildGetMatchesResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetMatches.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetMatches.AcceptType });
            return httpRequest;
        }
        protected virtual Uri BuildGetMatchesResourceUri(APIDescription.GetMatches.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // Forwards five fields in the order of the argument overload: language, min date, max
            // date, tournament, webbroadcast. minDate and maxDate share a type, so swapping them
            // would still compile and silently invert the range.
            return BuildGetMatchesResourceUri(requestParameters.Language ,requestParameters.MinDate ,requestParameters.MaxDate ,requestParameters.Tournament ,requestParameters.Webbroadcast);
        }
        /// <summary>
        /// Get all matches in based on URL structure
        /// </summary>
        /// <param name="language">Contains en for english and nl for Dutch</param>
        /// <param name="minDate">format as YYYYMMDD (ex. 20140901) </param>
        /// <param name="maxDate">format as YYYYMMDD (ex. 20140901) </param>
        /// <param name="tournament">Id of the tournament (ex. 2984 for national cup) </param>
        /// <param name="webbroadcast">Retrieve matches currently broadcasting online (ex. onlyonline)</param>
        protected virtual Uri BuildGetMatchesResourceUri(APIDescription.GetMatches.Language language, DateTime? minDate, DateTime? maxDate, string tournament, APIDescription.GetMatches.WebBroadcast webbroadcast)
        {
            // tournament is a string forwarded as is. This method does no escaping and no handling
            // of null or empty values of its own, and null dates are likewise passed through
            // untouched.
            return new Uri(
                BaseUri,
                APIDescription.GetMatches.Path(language, minDate, maxDate, tournament, webbroadcast)
            );
        }
        /// <summary>
        /// Parsing is left to GetMatchesResult, which receives the raw response.
        /// </summary>
        protected virtual GetMatchesResult ParseGetMatchesResponse(HttpResponse response)
        {
            return new GetMatchesResult(response);
        }
        #endregion
        #region GetMatchesAfterorBeforeaDateByCompetition
        /// <summary>
        /// Fetches matches on one side of a start time for a sport and competition. The parameters
        /// carry a direction and a result limit as well as the anchor date.
        /// </summary>
        public virtual Task<GetMatchesAfterorBeforeaDateByCompetitionResult> GetMatchesAfterorBeforeaDateByCompetition(APIDescription.GetMatchesAfterorBeforeaDateByCompetition.RequestParameters requestParameters)
        {
            var _taskCompletionSource = new TaskCompletionSource<GetMatchesAfterorBeforeaDateByCompetitionResult>();
            HttpRequest request = BuildGetMatchesAfterorBeforeaDateByCompetitionHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                HttpResponse response = getResourcetask.Result;
                var getResult = ParseGetMatchesAfterorBeforeaDateByCompetitionResponse(response);
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        protected virtual HttpRequest BuildGetMatchesAfterorBeforeaDateByCompetitionHttpRequest(APIDescription.GetMatchesAfterorBeforeaDateByCompetition.RequestParameters requestParameters)
        {
            // Builds the URI first, because CreateRequest needs it, then attaches this endpoint's
            // Accept header.
            Uri uri = BuildGetMatchesAfterorBeforeaDateByCompetitionResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetMatchesAfterorBeforeaDateByCompetition.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetMatchesAfterorBeforeaDateByCompetition.AcceptType });
            return httpRequest;
        }
        protected virtual Uri BuildGetMatchesAfterorBeforeaDateByCompetitionResourceUri(APIDescription.GetMatchesAfterorBeforeaDateByCompetition.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // Forwards six fields in the signature's order. sportId and competitionId are adjacent
            // ints and limit is another int, so a misordered argument would compile and send the
            // wrong ids without any error.
            return BuildGetMatchesAfterorBeforeaDateByCompetitionResourceUri(requestParameters.SportId ,requestParameters.CompetitionId ,requestParameters.StartDateTime ,requestParameters.TypeDirection ,requestParameters.Limit ,requestParameters.VideoDetailsLanguage);
        }
        /// <summary>
        /// startDateTime is not nullable, unlike the GetMatches date filters, so Path always
        /// receives a start value. typeDirection picks which side of it is wanted, and limit is
        /// passed with no bound check, including zero or negative values.
        /// </summary>
        protected virtual Uri BuildGetMatchesAfterorBeforeaDateByCompetitionResourceUri(int sportId, int competitionId, DateTime startDateTime, APIDescription.GetMatchesAfterorBeforeaDateByCompetition.TypeDirection typeDirection, int limit, APIDescription.GetMatchesAfterorBeforeaDateByCompetition.Language videoDetailsLanguage)
        {
            return new Uri(
                BaseUri,
                APIDescription.GetMatchesAfterorBeforeaDateByCompetition.Path(sportId, competitionId, startDateTime, typeDirection, limit, videoDetailsLanguage)
            );
        }
        /// <summary>
        /// Wraps the response in its result type, with no filtering by direction or limit on this
        /// side.
        /// </summary>
        protected virtual GetMatchesAfterorBeforeaDateByCompetitionResult ParseGetMatchesAfterorBeforeaDateByCompetitionResponse(HttpResponse response)
        {
            return new GetMatchesAfterorBeforeaDateByCompetitionResult(response);
        }
        #endregion
        #region GetMatchesWithVideos
        /// <summary>
        /// Fetches matches together with streaming and video information. The pipeline is the same
        /// as the other endpoints; only the number of filters is larger.
        /// </summary>
        public virtual Task<GetMatchesWithVideosResult> GetMatchesWithVideos(APIDescription.GetMatchesWithVideos.RequestParameters requestParameters)
        {
            var _taskCompletionSource = new TaskCompletionSource<GetMatchesWithVideosResult>();
            HttpRequest request = BuildGetMatchesWithVideosHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                HttpResponse response = getResourcetask.Result;
                // As in every region, the parse only constructs the result; the response is not
                // checked here first.
                var getResult = ParseGetMatchesWithVideosResponse(response);
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        protected virtual HttpRequest BuildGetMatchesWithVideosHttpRequest(APIDescription.GetMatchesWithVideos.RequestParameters requestParameters)
        {
            Uri uri = BuildGetMatchesWithVideosResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetMatchesWithVideos.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetMatchesWithVideos.AcceptType });
            return httpRequest;
        }
        protected virtual Uri BuildGetMatchesWithVideosResourceUri(APIDescription.GetMatchesWithVideos.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // Forwards nine fields. Five of them are consecutive ints (numberOfVideos, pageNumber,
            // pageSize, latestMatches, selectedMatchId), so any reordering compiles and silently
            // swaps paging, counts and the selected id.
            return BuildGetMatchesWithVideosResourceUri(requestParameters.Language ,requestParameters.Tournament ,requestParameters.Webbroadcast ,requestParameters.Video ,requestParameters.NumberOfVideos ,requestParameters.PageNumber ,requestParameters.PageSize ,requestParameters.LatestMatches ,requestParameters.SelectedMatchId);
        }
        /// <summary>
        /// Return the football matches with streaming and video
        /// </summary>
        /// <param name="language">Contains en for english and nl for Dutch</param>
        /// <param name="tournament">Get matches of a specific tournament using the tournament's ID</param>
        /// <param name="webbroadcast">Get only matches in live broadcasting online</param>
        /// <param name="video">Indicates whether the API returns matches with or without corresponding video programs</param>
        /// <param name="numberOfVideos">Maximum number of video programs per match to retrieve</param>
        /// <param name="pageNumber">Page number - used with pageSize as an alternative to start/worksheet</param>
        /// <param name="pageSize">Page size - used with pageNumber as an alternative to start/worksheet</param>
        /// <param name="latestMatches">Get X last matches sorted by kick off date (descending) and filtered by the other filters.</param>
        /// <param name="selectedMatchId">Get matches surrounding a particular match (selected by its id)</param>
        protected virtual Uri BuildGetMatchesWithVideosResourceUri(APIDescription.GetMatchesWithVideos.Language language, string tournament, APIDescription.GetMatchesWithVideos.WebBroadcast webbroadcast, APIDescription.GetMatchesWithVideos.Video video, int numberOfVideos, int pageNumber, int pageSize, int latestMatches, int selectedMatchId)
        {
            // The paging and selection values are non-nullable ints, so this class has no way to
            // say that a value is absent. Each one, zero included, goes to Path as given, as do
            // the tournament string and the two enum filters.
            return new Uri(
                BaseUri,
                APIDescription.GetMatchesWithVideos.Path(language, tournament, webbroadcast, video, numberOfVideos, pageNumber, pageSize, latestMatches, selectedMatchId)
            );
        }
        /// <summary>
        /// Turns the raw response into GetMatchesWithVideosResult through its constructor.
        /// </summary>
        protected virtual GetMatchesWithVideosResult ParseGetMatchesWithVideosResponse(HttpResponse response)
        {
            return new GetMatchesWithVideosResult(response);
        }
        #endregion
        #region GetPastAndFutureMatches
        /// <summary>
        /// Fetches a competition's past and future matches with a limit, an optional offset and a
        /// competition exclusion list.
        /// </summary>
        public virtual Task<GetPastAndFutureMatchesResult> GetPastAndFutureMatches(APIDescription.GetPastAndFutureMatches.RequestParameters requestParameters)
        {
            var _taskCompletionSource = new TaskCompletionSource<GetPastAndFutureMatchesResult>();
            HttpRequest request = BuildGetPastAndFutureMatchesHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                HttpResponse response = getResourcetask.Result;
                var getResult = ParseGetPastAndFutureMatchesResponse(response);
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        protected virtual HttpRequest BuildGetPastAndFutureMatchesHttpRequest(APIDescription.GetPastAndFutureMatches.RequestParameters requestParameters)
        {
            Uri uri = BuildGetPastAndFutureMatchesResourceUri(requestParameters);
            // Verb and media type come from the GetPastAndFutureMatches description, so they can
            // be changed there without editing this builder.
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetPastAndFutureMatches.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetPastAndFutureMatches.AcceptType });
            return httpRequest;
        }
        protected virtual Uri BuildGetPastAndFutureMatchesResourceUri(APIDescription.GetPastAndFutureMatches.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // Forwards four fields in order. offset is int? while limit is int, so the caller can
            // leave only the offset unset.
            return BuildGetPastAndFutureMatchesResourceUri(requestParameters.CompetitionId ,requestParameters.Limit ,requestParameters.Offset ,requestParameters.ExcludedCompetitionIds);
        }
        /// <summary>
        /// excludedCompetitionIds is one string rather than a collection. Any joining or separator
        /// format is up to the caller and Path, since this method passes it through as is, along
        /// with a possibly null offset.
        /// </summary>
        protected virtual Uri BuildGetPastAndFutureMatchesResourceUri(int competitionId, int limit, int? offset, string excludedCompetitionIds)
        {
            return new Uri(
                BaseUri,
                APIDescription.GetPastAndFutureMatches.Path(competitionId, limit, offset, excludedCompetitionIds)
            );
        }
        /// <summary>
        /// Parsing is left to GetPastAndFutureMatchesResult.
        /// </summary>
        protected virtual GetPastAndFutureMatchesResult ParseGetPastAndFutureMatchesResponse(HttpResponse response)
        {
            return new GetPastAndFutureMatchesResult(response);
        }
        #endregion
        #region GetPlayerMatchStatistics
        /// <summary>
        /// Fetches match statistics for one player in one competition over an optional date range.
        /// As elsewhere, the parameter object is validated synchronously before anything is sent.
        /// </summary>
        public virtual Task<GetPlayerMatchStatisticsResult> GetPlayerMatchStatistics(APIDescription.GetPlayerMatchStatistics.RequestParameters requestParameters)
        {
            var _taskCompletionSource = new TaskCompletionSource<GetPlayerMatchStatisticsResult>();
            HttpRequest request = BuildGetPlayerMatchStatisticsHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                HttpResponse response = getResourcetask.Result;
                var getResult = ParseGetPlayerMatchStatisticsResponse(response);
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        protected virtual HttpRequest BuildGetPlayerMatchStatisticsHttpRequest(APIDescription.GetPlayerMatchStatistics.RequestParameters requestParameters)
        {
            Uri uri = BuildGetPlayerMatchStatisticsResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetPlayerMatchStatistics.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetPlayerMatchStatistics.AcceptType });
            return httpRequest;
        }
        protected virtual Uri BuildGetPlayerMatchStatisticsResourceUri(APIDescription.GetPlayerMatchStatistics.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // Forwards player id, competition id, language, start date and end date in that order.
            // The two ids are adjacent ints and the two dates are adjacent DateTime? values, so
            // swaps on either pair compile silently.
            return BuildGetPlayerMatchStatisticsResourceUri(requestParameters.PlayerId ,requestParameters.CompetitionId ,requestParameters.Language ,requestParameters.StartDate ,requestParameters.EndDate);
        }
        /// <summary>
        /// Get statistics applicable to a certain known Football Player, based on his Player Identifier, Competition and and period - Data given back retrieves from matches
        /// </summary>
        /// <param name="playerId">Player Identifier should reflect of a known player in Opta Services</param>
        /// <param name="competitionId">The Identifier of the competition.  1456, Correspondents with Jupiler League, - should return specific data when comes another competition.</param>
        /// <param name="language">The applicable language for the metadata presentation. Nl is Dutch and En is for English</param>
        /// <param name="startDate">Start date of the date range [inclusive without time] - format should be yyyyMMdd this string should contain no no spaces, dashes or other separators </param>
        /// <param name="endDate">End date of the date range [inclusive]  - format should be yyyyMMdd this string should contain no no spaces, dashes or other separators </param>
        protected virtual Uri BuildGetPlayerMatchStatisticsResourceUri(int playerId, int competitionId, APIDescription.GetPlayerMatchStatistics.Language language, DateTime? startDate, DateTime? endDate)
        {
            // Both dates are nullable and passed unchanged. Any yyyyMMdd formatting or dropping of
            // unset dates is outside this method.
            return new Uri(
                BaseUri,
                APIDescription.GetPlayerMatchStatistics.Path(playerId, competitionId, language, startDate, endDate)
            );
        }
        /// <summary>
        /// Wraps the response in GetPlayerMatchStatisticsResult without inspecting it.
        /// </summary>
        protected virtual GetPlayerMatchStatisticsResult ParseGetPlayerMatchStatisticsResponse(HttpResponse response)
        {
            return new GetPlayerMatchStatisticsResult(response);
        }
        #endregion
        #region GetPremiumProgramsNewsletterHTMLByLanguage
        /// <summary>
        /// Fetches the premium programs newsletter for one language. It is the simplest request in
        /// this group: the parameter object carries only a language.
        /// </summary>
        public virtual Task<GetPremiumProgramsNewsletterHTMLByLanguageResult> GetPremiumProgramsNewsletterHTMLByLanguage(APIDescription.GetPremiumProgramsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            var _taskCompletionSource = new TaskCompletionSource<GetPremiumProgramsNewsletterHTMLByLanguageResult>();
            HttpRequest request = BuildGetPremiumProgramsNewsletterHTMLByLanguageHttpRequest(requestParameters);
            Task<HttpResponse> getResourcetask = ExecuteRequest(request);
            _taskCompletionSource.ContinueTask(getResourcetask, ()=>{
                HttpResponse response = getResourcetask.Result;
                // The result type is built from the response whatever its content. Nothing here
                // treats an HTML body differently from the other endpoints.
                var getResult = ParseGetPremiumProgramsNewsletterHTMLByLanguageResponse(response);
                _taskCompletionSource.TrySetResult(getResult);
            });
            return _taskCompletionSource.Task;
        }
        protected virtual HttpRequest BuildGetPremiumProgramsNewsletterHTMLByLanguageHttpRequest(APIDescription.GetPremiumProgramsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            Uri uri = BuildGetPremiumProgramsNewsletterHTMLByLanguageResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetPremiumProgramsNewsletterHTMLByLanguage.RequestMethod, uri);
            // The Accept value comes from this endpoint's AcceptType, so it can differ from the
            // other endpoints in this class.
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetPremiumProgramsNewsletterHTMLByLanguage.AcceptType });
            return httpRequest;
        }
        protected virtual Uri BuildGetPremiumProgramsNewsletterHTMLByLanguageResourceUri(APIDescription.GetPremiumProgramsNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            // Language is the only field, but the null check on the parameter object still runs
            // first, as for every other endpoint.
            return BuildGetPremiumProgramsNewsletterHTMLByLanguageResourceUri(requestParameters.Language);
        }
        /// <summary>
        /// Resolves the language-specific path against BaseUri under the same Uri resolution rules
        /// as the other builders, so a trailing slash on BaseUri matters here too.
        /// </summary>
        protected virtual Uri BuildGetPremiumProgramsNewsletterHTMLByLanguageResourceUri(APIDescription.GetPremiumProgramsNewsletterHTMLByLanguage.Language language)
        {
            return new Uri(
                BaseUri,
                APIDescription.GetPremiumProgramsNewsletterHTMLByLanguage.Path(language)
            );
        }
        /// <summary>
        /// Parsing is delegated to the result's constructor, as in every region of this class.
        /// </summary>
        protected virtual GetPremiumProgramsNewsletterHTMLByLanguageResult ParseGetPremiumProgramsNewsletterHTMLByLanguageResponse(HttpResponse response)
        {
            return new GetPremiumProgramsNewsletterHTMLByLanguageResult(response);
        }
        #endregion
    }
}
