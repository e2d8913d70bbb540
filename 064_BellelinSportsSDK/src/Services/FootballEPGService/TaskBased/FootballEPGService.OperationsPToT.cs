/*
 * Ten remote operations share one pipeline here. Each public method calls its Build…HttpRequest
 * step, which gets a Uri from a pair of Build…ResourceUri overloads. The parameter-object overload
 * null-checks the parameters and unpacks them, and the field-level overload joins BaseUri with the
 * operation's APIDescription path. The request then gets the operation's HTTP method and Accept
 * header from RequestFactory. ExecuteRequest sends it, and ContinueTask runs a callback that
 * passes the response to Parse…Response and completes a TaskCompletionSource. Every step is
 * virtual, so a subclass can replace one stage without touching the rest. All operations share
 * only the class's BaseUri, RequestFactory and ExecuteRequest.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.TaskBased;

namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
	public partial class FootballEPGService
    {
        /// <summary>
        /// The request is built before ExecuteRequest is called, so a null requestParameters throws
        /// ArgumentNullException out of this call itself. That exception is not carried by the
        /// returned task, and callers must handle both.
        /// </summary>
        public virtual Task<GetPremiumTopMatchesNewsletterHTMLByLanguageResult> GetPremiumTopMatchesNewsletterHTMLByLanguage(APIDescription.GetPremiumTopMatchesNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            // The TaskCompletionSource lets the method return a task at once and complete it later
            // with the parsed result. The caller never sees the raw request task.
            var tcs = new TaskCompletionSource<GetPremiumTopMatchesNewsletterHTMLByLanguageResult>();

            var httpRequest = BuildGetPremiumTopMatchesNewsletterHTMLByLanguageHttpRequest(requestParameters);

            // The send starts only after the Build step has finished, because ExecuteRequest needs
            // the complete request with its URI and Accept header.
            var getResourcetask = ExecuteRequest(httpRequest);
            // ContinueTask comes from the task-based core library and ties tcs to getResourcetask.
            // The lambda is the path that turns the response into a result and completes tcs.
            tcs.ContinueTask(getResourcetask, () =>
            {
                // Result is read inside the continuation rather than straight after
                // ExecuteRequest. Reading Result on a task that has not finished would block the
                // calling thread until the network call ends.
                var response = getResourcetask.Result;
                GetPremiumTopMatchesNewsletterHTMLByLanguageResult result = ParseGetPremiumTopMatchesNewsletterHTMLByLanguageResponse(response);
                // Unlike SetResult, TrySetResult returns false instead of throwing when tcs has
                // already been completed, so a second completion attempt raises nothing.
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Each Build step puts together three things: the resource URI, the HTTP method named by
        /// the operation's APIDescription entry, and exactly one Accept header taken from that same
        /// entry. Overriding it lets a subclass add headers without touching URI construction.
        /// </summary>
        protected virtual HttpRequest BuildGetPremiumTopMatchesNewsletterHTMLByLanguageHttpRequest(APIDescription.GetPremiumTopMatchesNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            Uri uri = BuildGetPremiumTopMatchesNewsletterHTMLByLanguageResourceUri(requestParameters);
            // The verb is read from APIDescription and not written here, so changing an
            // operation's method means changing its description entry.
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetPremiumTopMatchesNewsletterHTMLByLanguage.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetPremiumTopMatchesNewsletterHTMLByLanguage.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetPremiumTopMatchesNewsletterHTMLByLanguageResourceUri(APIDescription.GetPremiumTopMatchesNewsletterHTMLByLanguage.RequestParameters requestParameters)
        {
            // The null check sits in the parameter-object overload only. The field-level overload
            // below can be called directly with loose values and skips this check.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Only Language is read from the parameter object to build this URI.
            return BuildGetPremiumTopMatchesNewsletterHTMLByLanguageResourceUri(requestParameters.Language);
        }

        protected virtual Uri BuildGetPremiumTopMatchesNewsletterHTMLByLanguageResourceUri(APIDescription.GetPremiumTopMatchesNewsletterHTMLByLanguage.Language language)
        {
            return new Uri(BaseUri, APIDescription.GetPremiumTopMatchesNewsletterHTMLByLanguage.Path(language));
        }

        /// <summary>
        /// Parsing here is wrapping only: the whole response goes to the result constructor, and no
        /// status-code check is made at this level, so a response of any status reaches the result
        /// object.
        /// </summary>
        protected virtual GetPremiumTopMatchesNewsletterHTMLByLanguageResult ParseGetPremiumTopMatchesNewsletterHTMLByLanguageResponse(HttpResponse response)
        {
            var result = new GetPremiumTopMatchesNewsletterHTMLByLanguageResult(response);

            return result;
        }



        /// <summary>
        /// Same pipeline as the operation above. Its URI depends on a single integer taken from the
        /// parameters.
        /// </summary>
        public virtual Task<GetProgramDetailResult> GetProgramDetail(APIDescription.GetProgramDetail.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetProgramDetailResult>();

            var httpRequest = BuildGetProgramDetailHttpRequest(requestParameters);

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetProgramDetailResult result = ParseGetProgramDetailResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetProgramDetailHttpRequest(APIDescription.GetProgramDetail.RequestParameters requestParameters)
        {
            Uri uri = BuildGetProgramDetailResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetProgramDetail.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetProgramDetail.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetProgramDetailResourceUri(APIDescription.GetProgramDetail.RequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // ProgramId is the only field forwarded to the URI builder.
            return BuildGetProgramDetailResourceUri(requestParameters.ProgramId);
        }

        /// <summary>
        /// No range check is made here, so zero or negative ids are handed to Path unchanged.
        /// </summary>
        protected virtual Uri BuildGetProgramDetailResourceUri(int programId)
        {
            return new Uri(BaseUri, APIDescription.GetProgramDetail.Path(programId));
        }

        protected virtual GetProgramDetailResult ParseGetProgramDetailResponse(HttpResponse response)
        {
            var result = new GetProgramDetailResult(response);

            return result;
        }



        /// <summary>
        /// Same pipeline. This operation's URI is built from five parameter values.
        /// </summary>
        public virtual Task<GetSportEPGResult> GetSportEPG(APIDescription.GetSportEPG.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetSportEPGResult>();

            var httpRequest = BuildGetSportEPGHttpRequest(requestParameters);

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetSportEPGResult result = ParseGetSportEPGResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetSportEPGHttpRequest(APIDescription.GetSportEPG.RequestParameters requestParameters)
        {
            Uri uri = BuildGetSportEPGResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetSportEPG.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetSportEPG.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetSportEPGResourceUri(APIDescription.GetSportEPG.RequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Arguments are positional. MinDate and MaxDate are both DateTime?, so swapping them
            // would still compile and silently invert the range sent to Path.
            return BuildGetSportEPGResourceUri(requestParameters.Language, requestParameters.MinDate, requestParameters.MaxDate, requestParameters.Tournament, requestParameters.SportId);
        }

        /// <summary>
        /// Null dates are passed to Path as they are. This method does not check that minDate is
        /// not after maxDate.
        /// </summary>
        protected virtual Uri BuildGetSportEPGResourceUri(APIDescription.GetSportEPG.Language language, DateTime? minDate, DateTime? maxDate, string tournament, int sportId)
        {
            return new Uri(BaseUri, APIDescription.GetSportEPG.Path(language, minDate, maxDate, tournament, sportId));
        }

        /// <summary>
        /// The result type receives the raw response, and any reading of its body happens in
        /// GetSportEPGResult.
        /// </summary>
        protected virtual GetSportEPGResult ParseGetSportEPGResponse(HttpResponse response)
        {
            var result = new GetSportEPGResult(response);

            return result;
        }



        /// <summary>
        /// Same pipeline. This operation forwards the most values of any here: ten, taken from the
        /// parameter object.
        /// </summary>
        public virtual Task<GetSportMatchesWithVideosResult> GetSportMatchesWithVideos(APIDescription.GetSportMatchesWithVideos.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetSportMatchesWithVideosResult>();

            var httpRequest = BuildGetSportMatchesWithVideosHttpRequest(requestParameters);

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetSportMatchesWithVideosResult result = ParseGetSportMatchesWithVideosResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetSportMatchesWithVideosHttpRequest(APIDescription.GetSportMatchesWithVideos.RequestParameters requestParameters)
        {
            Uri uri = BuildGetSportMatchesWithVideosResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetSportMatchesWithVideos.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetSportMatchesWithVideos.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetSportMatchesWithVideosResourceUri(APIDescription.GetSportMatchesWithVideos.RequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Six of the ten forwarded values are int (NumberOfVideos, PageNumber, PageSize,
            // LatestMatches, SelectedMatchId, SportId). A reordering mistake among them compiles
            // without warning, so keep this list in the parameter order of the overload below.
            return BuildGetSportMatchesWithVideosResourceUri(requestParameters.Language, requestParameters.Tournament, requestParameters.Webbroadcast, requestParameters.Video, requestParameters.NumberOfVideos, requestParameters.PageNumber, requestParameters.PageSize, requestParameters.LatestMatches, requestParameters.SelectedMatchId, requestParameters.SportId);
        }

        protected virtual Uri BuildGetSportMatchesWithVideosResourceUri(APIDescription.GetSportMatchesWithVideos.Language language, string tournament, APIDescription.GetSportMatchesWithVideos.WebBroadcast webbroadcast, APIDescription.GetSportMatchesWithVideos.Video video, int numberOfVideos, int pageNumber, int pageSize, int latestMatches, int selectedMatchId, int sportId)
        {
            // Paging values are not validated here. A pageSize of 0 or a negative pageNumber
            // reaches Path unchanged.
            return new Uri(BaseUri, APIDescription.GetSportMatchesWithVideos.Path(language, tournament, webbroadcast, video, numberOfVideos, pageNumber, pageSize, latestMatches, selectedMatchId, sportId));
        }

        protected virtual GetSportMatchesWithVideosResult ParseGetSportMatchesWithVideosResponse(HttpResponse response)
        {
            var result = new GetSportMatchesWithVideosResult(response);

            return result;
        }



        /// <summary>
        /// Same pipeline. News is selected by language, an optional date window, block paging,
        /// sport and competition.
        /// </summary>
        public virtual Task<GetSportNewsResult> GetSportNews(APIDescription.GetSportNews.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetSportNewsResult>();

            var httpRequest = BuildGetSportNewsHttpRequest(requestParameters);

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetSportNewsResult result = ParseGetSportNewsResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetSportNewsHttpRequest(APIDescription.GetSportNews.RequestParameters requestParameters)
        {
            Uri uri = BuildGetSportNewsResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetSportNews.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetSportNews.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetSportNewsResourceUri(APIDescription.GetSportNews.RequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Seven values are forwarded. BlockNumber and BlockSize are adjacent ints, and
            // BeginDate and EndDate are adjacent DateTime? values, so both pairs can be swapped
            // unnoticed.
            return BuildGetSportNewsResourceUri(requestParameters.Language, requestParameters.BeginDate, requestParameters.EndDate, requestParameters.BlockNumber, requestParameters.BlockSize, requestParameters.SportId, requestParameters.Competition);
        }

        /// <summary>
        /// Competition is a string, and null or empty values go to Path unchecked, as do null
        /// dates.
        /// </summary>
        protected virtual Uri BuildGetSportNewsResourceUri(APIDescription.GetSportNews.Language language, DateTime? beginDate, DateTime? endDate, int blockNumber, int blockSize, int sportId, string competition)
        {
            return new Uri(BaseUri, APIDescription.GetSportNews.Path(language, beginDate, endDate, blockNumber, blockSize, sportId, competition));
        }

        protected virtual GetSportNewsResult ParseGetSportNewsResponse(HttpResponse response)
        {
            var result = new GetSportNewsResult(response);

            return result;
        }



        /// <summary>
        /// Same pipeline, keyed by one integer news id.
        /// </summary>
        public virtual Task<GetSportNewsDetailsResult> GetSportNewsDetails(APIDescription.GetSportNewsDetails.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetSportNewsDetailsResult>();

            var httpRequest = BuildGetSportNewsDetailsHttpRequest(requestParameters);

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetSportNewsDetailsResult result = ParseGetSportNewsDetailsResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetSportNewsDetailsHttpRequest(APIDescription.GetSportNewsDetails.RequestParameters requestParameters)
        {
            Uri uri = BuildGetSportNewsDetailsResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetSportNewsDetails.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetSportNewsDetails.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetSportNewsDetailsResourceUri(APIDescription.GetSportNewsDetails.RequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // NewsId is the only field forwarded.
            return BuildGetSportNewsDetailsResourceUri(requestParameters.NewsId);
        }

        protected virtual Uri BuildGetSportNewsDetailsResourceUri(int newsId)
        {
            // The id is not range-checked before it goes into the path.
            return new Uri(BaseUri, APIDescription.GetSportNewsDetails.Path(newsId));
        }

        protected virtual GetSportNewsDetailsResult ParseGetSportNewsDetailsResponse(HttpResponse response)
        {
            var result = new GetSportNewsDetailsResult(response);

            return result;
        }



        /// <summary>
        /// This operation takes no parameters, so the null check and the unpacking overload found
        /// on the others are absent. The URI depends only on BaseUri and the fixed path.
        /// </summary>
        public virtual Task<GetSportsResult> GetSports()
        {
            var tcs = new TaskCompletionSource<GetSportsResult>();

            // With no inputs, every call builds the same request, and only the response can differ
            // between calls.
            var httpRequest = BuildGetSportsHttpRequest();

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetSportsResult result = ParseGetSportsResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetSportsHttpRequest()
        {
            Uri uri = BuildGetSportsResourceUri();
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetSports.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetSports.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetSportsResourceUri()
        {
            // Path takes no arguments here, so any override of BaseUri is the only way to change
            // the target of this request.
            return new Uri(BaseUri, APIDescription.GetSports.Path());
        }

        protected virtual GetSportsResult ParseGetSportsResponse(HttpResponse response)
        {
            var result = new GetSportsResult(response);

            return result;
        }



        /// <summary>
        /// Same pipeline. The URI is built from tournament, language and sport id.
        /// </summary>
        public virtual Task<GetSportTeamsByTournamentAndLanguageResult> GetSportTeamsByTournamentAndLanguage(APIDescription.GetSportTeamsByTournamentAndLanguage.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetSportTeamsByTournamentAndLanguageResult>();

            var httpRequest = BuildGetSportTeamsByTournamentAndLanguageHttpRequest(requestParameters);

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetSportTeamsByTournamentAndLanguageResult result = ParseGetSportTeamsByTournamentAndLanguageResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetSportTeamsByTournamentAndLanguageHttpRequest(APIDescription.GetSportTeamsByTournamentAndLanguage.RequestParameters requestParameters)
        {
            Uri uri = BuildGetSportTeamsByTournamentAndLanguageResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetSportTeamsByTournamentAndLanguage.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetSportTeamsByTournamentAndLanguage.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetSportTeamsByTournamentAndLanguageResourceUri(APIDescription.GetSportTeamsByTournamentAndLanguage.RequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Tournament comes first and Language second here, the reverse of the order used by
            // the other operations in this group. Match the overload's signature when editing.
            return BuildGetSportTeamsByTournamentAndLanguageResourceUri(requestParameters.Tournament, requestParameters.Language, requestParameters.SportId);
        }

        protected virtual Uri BuildGetSportTeamsByTournamentAndLanguageResourceUri(string tournament, APIDescription.GetSportTeamsByTournamentAndLanguage.Language language, int sportId)
        {
            // The tournament string is not checked for null or empty before it reaches Path.
            return new Uri(BaseUri, APIDescription.GetSportTeamsByTournamentAndLanguage.Path(tournament, language, sportId));
        }

        protected virtual GetSportTeamsByTournamentAndLanguageResult ParseGetSportTeamsByTournamentAndLanguageResponse(HttpResponse response)
        {
            var result = new GetSportTeamsByTournamentAndLanguageResult(response);

            return result;
        }



        /// <summary>
        /// Same pipeline. Six values describing a video and its client context are forwarded to the
        /// streaming path.
        /// </summary>
        public virtual Task<GetStreamingUrlResult> GetStreamingUrl(APIDescription.GetStreamingUrl.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetStreamingUrlResult>();

            var httpRequest = BuildGetStreamingUrlHttpRequest(requestParameters);

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetStreamingUrlResult result = ParseGetStreamingUrlResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetStreamingUrlHttpRequest(APIDescription.GetStreamingUrl.RequestParameters requestParameters)
        {
            Uri uri = BuildGetStreamingUrlResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetStreamingUrl.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetStreamingUrl.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetStreamingUrlResourceUri(APIDescription.GetStreamingUrl.RequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Properties map onto differently named parameters (IP to ip, Type to type,
            // IsAuthenticated to isAuthenticated). Three of the values are strings (IP, VideoName,
            // Division), so their order matters and mistakes still compile.
            return BuildGetStreamingUrlResourceUri(requestParameters.IP, requestParameters.VideoName, requestParameters.Type, requestParameters.Support, requestParameters.Division, requestParameters.IsAuthenticated);
        }

        /// <summary>
        /// None of the three strings is checked for null or empty here, and support and
        /// isAuthenticated are passed to Path as they arrive.
        /// </summary>
        protected virtual Uri BuildGetStreamingUrlResourceUri(string ip, string videoName, APIDescription.GetStreamingUrl.StreamingType type, APIDescription.GetStreamingUrl.Support support, string division, APIDescription.GetStreamingUrl.Authentication isAuthenticated)
        {
            return new Uri(BaseUri, APIDescription.GetStreamingUrl.Path(ip, videoName, type, support, division, isAuthenticated));
        }

        /// <summary>
        /// As with the other operations, the response is wrapped without inspection, whatever its
        /// status.
        /// </summary>
        protected virtual GetStreamingUrlResult ParseGetStreamingUrlResponse(HttpResponse response)
        {
            var result = new GetStreamingUrlResult(response);

            return result;
        }



        /// <summary>
        /// Same pipeline. A team's calendar is selected by team, competition, match day and an
        /// optional date window.
        /// </summary>
        public virtual Task<GetTeamCalendarResult> GetTeamCalendar(APIDescription.GetTeamCalendar.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetTeamCalendarResult>();

            var httpRequest = BuildGetTeamCalendarHttpRequest(requestParameters);

            var getResourcetask = ExecuteRequest(httpRequest);
            tcs.ContinueTask(getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                GetTeamCalendarResult result = ParseGetTeamCalendarResponse(response);
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetTeamCalendarHttpRequest(APIDescription.GetTeamCalendar.RequestParameters requestParameters)
        {
            Uri uri = BuildGetTeamCalendarResourceUri(requestParameters);
            HttpRequest httpRequest = RequestFactory.CreateRequest(APIDescription.GetTeamCalendar.RequestMethod, uri);
            httpRequest.Headers.Add(new AcceptHeader { FieldValue = APIDescription.GetTeamCalendar.AcceptType });
            return httpRequest;
        }

        protected virtual Uri BuildGetTeamCalendarResourceUri(APIDescription.GetTeamCalendar.RequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            // Three consecutive int fields (TeamId, CompetitionId, MatchDay) are forwarded by
            // position, so keep their order aligned with the overload below.
            return BuildGetTeamCalendarResourceUri(requestParameters.TeamId, requestParameters.CompetitionId, requestParameters.MatchDay, requestParameters.StartDate, requestParameters.EndDate);
        }

        protected virtual Uri BuildGetTeamCalendarResourceUri(int teamId, int competitionId, int matchDay, DateTime? startDate, DateTime? endDate)
        {
            // Nullable dates and integer ids, zero included, are passed to Path without checks.
            return new Uri(BaseUri, APIDescription.GetTeamCalendar.Path(teamId, competitionId, matchDay, startDate, endDate));
        }

        /// <summary>
        /// The result constructor receives the untouched response, so this is the hook to override
        /// for custom parsing of calendar data.
        /// </summary>
        protected virtual GetTeamCalendarResult ParseGetTeamCalendarResponse(HttpResponse response)
        {
            var result = new GetTeamCalendarResult(response);

            return result;
        }



	}
}
