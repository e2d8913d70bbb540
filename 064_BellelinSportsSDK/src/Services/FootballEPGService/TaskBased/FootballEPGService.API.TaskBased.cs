/*
 * Exposes task-returning calls to a sports data web service, one per endpoint, each built as the
 * same four-stage pipeline. A public method turns its request parameters into an HttpRequest and
 * hands it to the inherited ExecuteRequest. Once that task finishes, it turns the HttpResponse
 * into a typed result that completes the task it returned. The request stage first asks a Uri
 * builder for the resource address, which rejects a null parameters object and resolves the
 * endpoint's path against the shared BaseUri; it then adds an Accept header taken from the
 * endpoint's description. Every stage is a protected virtual method, so a subclass can replace one
 * stage without touching the others.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.TaskBased;

using System.Threading.Tasks;

namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    public partial class FootballEPGService : BaseService
    {
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetTeamInformationResult> GetTeamInformation(Bellelin.Sports.SDK.Services.APIDescription.GetTeamInformation.RequestParameters requestParameters)
        {
            // The completion source lets the method return a task of the result type before the
            // HTTP call finishes; that task is only completed inside the continuation below, so a
            // caller awaiting it waits for both the transfer and the parsing.
            var tcs = new TaskCompletionSource<GetTeamInformationResult>();

            // Building happens synchronously, before any task exists, so a null requestParameters
            // surfaces as an ArgumentNullException thrown by this call itself rather than as a
            // faulted task the caller would only see on await.
            var request = BuildGetTeamInformationHttpRequest(requestParameters);
            // ExecuteRequest is inherited from BaseService; the request must be fully built,
            // Accept header included, before it is passed here, since nothing in this method
            // touches it afterwards.
            var getResourcetask = ExecuteRequest(request);
            // ContinueTask ties the completion source to the request task; the lambda holds only
            // the success work, so how a faulted or cancelled request reaches tcs is decided by
            // that helper, not by this method.
            tcs.ContinueTask(getResourcetask, () => {
                // Result is read from the request task; reading Result on a faulted task throws an
                // AggregateException, so this line is where a transport failure would escape from
                // the lambda.
                var response = getResourcetask.Result;
                var result = ParseGetTeamInformationResponse(response);

                // TrySetResult, unlike SetResult, returns false instead of throwing when the task
                // is already completed, so a source completed earlier by the helper, for example
                // with a fault, does not make this line throw.
                tcs.TrySetResult(result);
            });

            // The task is returned at once and stays pending until the continuation sets the
            // parsed result.
            return tcs.Task;
        }

        /// <summary>
        /// Orders the work as address, then request, then header: the Uri builder runs before
        /// CreateRequest because the factory needs the finished address, and the header goes onto
        /// the object the factory returns.
        /// </summary>
        protected virtual HttpRequest BuildGetTeamInformationHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamInformation.RequestParameters requestParameters)
        {
            var uri = BuildGetTeamInformationResourceUri(requestParameters);
            // The HTTP method comes from the endpoint's description rather than being written
            // here, so each endpoint's verb is kept in one place beside its path and Accept type.
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamInformation.RequestMethod, uri);

            // The Accept value is likewise read from the description and tells the server which
            // media type the result class for this endpoint will be given to parse.
            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetTeamInformation.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetTeamInformationResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetTeamInformation.RequestParameters requestParameters)
        {
            // This guard is the only validation in the pipeline; the fields themselves, such as
            // TeamId, are passed on unchecked, so a zero or negative id still produces a request.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            // The parameters object is unpacked into plain values so the overload below can also
            // be called, or overridden, with raw values alone.
            return BuildGetTeamInformationResourceUri(requestParameters.TeamId);
        }

        protected virtual Uri BuildGetTeamInformationResourceUri(int teamId)
        {
            // The two-argument Uri constructor applies standard relative resolution to a relative
            // path: one starting with a slash replaces the whole base path, and if BaseUri's path
            // does not end in a slash its last segment is dropped, so a base path of /api/v1 plus
            // teams/7 gives /api/teams/7, while /api/v1/ gives /api/v1/teams/7.
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetTeamInformation.Path(teamId));
        }

        protected virtual GetTeamInformationResult ParseGetTeamInformationResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            // Parsing is left to the result's constructor; this method makes no status check of
            // its own, so every response, whatever its status code, is handed on unchanged.
            return new GetTeamInformationResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetTeamPlayerPositionsResult> GetTeamPlayerPositions()
        {
            // Same flow as GetTeamInformation, but the endpoint takes no parameters, so no null
            // guard exists along this path and building the request cannot fail on caller input.
            var tcs = new TaskCompletionSource<GetTeamPlayerPositionsResult>();

            var request = BuildGetTeamPlayerPositionsHttpRequest();
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetTeamPlayerPositionsResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetTeamPlayerPositionsHttpRequest()
        {
            var uri = BuildGetTeamPlayerPositionsResourceUri();
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerPositions.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerPositions.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetTeamPlayerPositionsResourceUri()
        {
            // With no arguments, the address is the same on every call: BaseUri resolved against
            // the fixed path from the description.
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerPositions.Path());
        }

        protected virtual GetTeamPlayerPositionsResult ParseGetTeamPlayerPositionsResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            // Being virtual, like the other parse stages, this lets a subclass inspect the
            // response before a result is built from it.
            return new GetTeamPlayerPositionsResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetTeamPlayersResult> GetTeamPlayers(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayers.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetTeamPlayersResult>();

            var request = BuildGetTeamPlayersHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetTeamPlayersResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetTeamPlayersHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayers.RequestParameters requestParameters)
        {
            var uri = BuildGetTeamPlayersResourceUri(requestParameters);
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayers.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayers.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetTeamPlayersResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayers.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            // All three ids are ints, so the order here must match the overload's parameters
            // exactly; swapping TeamId and PositionId would still compile and quietly request a
            // different resource.
            return BuildGetTeamPlayersResourceUri(requestParameters.TeamId, requestParameters.CompetitionId, requestParameters.PositionId);
        }

        protected virtual Uri BuildGetTeamPlayersResourceUri(int teamId, int competitionId, int positionId)
        {
            // The ids reach the description's Path in the same team, competition, position order,
            // and that builder decides where each one lands in the address.
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayers.Path(teamId, competitionId, positionId));
        }

        protected virtual GetTeamPlayersResult ParseGetTeamPlayersResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            return new GetTeamPlayersResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetTeamPlayerStatsResult> GetTeamPlayerStats(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerStats.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetTeamPlayerStatsResult>();

            var request = BuildGetTeamPlayerStatsHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetTeamPlayerStatsResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetTeamPlayerStatsHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerStats.RequestParameters requestParameters)
        {
            var uri = BuildGetTeamPlayerStatsResourceUri(requestParameters);
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerStats.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerStats.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetTeamPlayerStatsResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerStats.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            // Here the player id leads, then team and competition, unlike GetTeamPlayers where the
            // team id comes first, so copying a call between the two endpoints needs care with
            // argument order.
            return BuildGetTeamPlayerStatsResourceUri(requestParameters.PlayerId, requestParameters.TeamId, requestParameters.CompetitionId);
        }

        protected virtual Uri BuildGetTeamPlayerStatsResourceUri(int playerId, int teamId, int competitionId)
        {
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetTeamPlayerStats.Path(playerId, teamId, competitionId));
        }

        protected virtual GetTeamPlayerStatsResult ParseGetTeamPlayerStatsResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            return new GetTeamPlayerStatsResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetTeamsByCompetitionIdResult> GetTeamsByCompetitionId(Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByCompetitionId.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetTeamsByCompetitionIdResult>();

            var request = BuildGetTeamsByCompetitionIdHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetTeamsByCompetitionIdResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetTeamsByCompetitionIdHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByCompetitionId.RequestParameters requestParameters)
        {
            var uri = BuildGetTeamsByCompetitionIdResourceUri(requestParameters);
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByCompetitionId.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByCompetitionId.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetTeamsByCompetitionIdResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByCompetitionId.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            // Each endpoint declares its own Language type, so a value from one description cannot
            // be passed to another endpoint's builder without a conversion.
            return BuildGetTeamsByCompetitionIdResourceUri(requestParameters.CompetitionId, requestParameters.Language);
        }

        protected virtual Uri BuildGetTeamsByCompetitionIdResourceUri(int competitionId, Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByCompetitionId.Language language)
        {
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByCompetitionId.Path(competitionId, language));
        }

        protected virtual GetTeamsByCompetitionIdResult ParseGetTeamsByCompetitionIdResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            return new GetTeamsByCompetitionIdResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetTeamsByTournamentAndLanguageResult> GetTeamsByTournamentAndLanguage(Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByTournamentAndLanguage.RequestParameters requestParameters)
        {
            // Mirrors GetTeamsByCompetitionId, but the request carries a string tournament instead
            // of an int competition id.
            var tcs = new TaskCompletionSource<GetTeamsByTournamentAndLanguageResult>();

            var request = BuildGetTeamsByTournamentAndLanguageHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetTeamsByTournamentAndLanguageResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetTeamsByTournamentAndLanguageHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByTournamentAndLanguage.RequestParameters requestParameters)
        {
            var uri = BuildGetTeamsByTournamentAndLanguageResourceUri(requestParameters);
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByTournamentAndLanguage.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByTournamentAndLanguage.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetTeamsByTournamentAndLanguageResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByTournamentAndLanguage.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            return BuildGetTeamsByTournamentAndLanguageResourceUri(requestParameters.Tournament, requestParameters.Language);
        }

        /// <summary>
        /// Tournament is a string and, unlike the int ids elsewhere, may be null or empty; it is
        /// passed to Path as it is, so how such values shape the address is up to that builder.
        /// </summary>
        protected virtual Uri BuildGetTeamsByTournamentAndLanguageResourceUri(string tournament, Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByTournamentAndLanguage.Language language)
        {
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetTeamsByTournamentAndLanguage.Path(tournament, language));
        }

        protected virtual GetTeamsByTournamentAndLanguageResult ParseGetTeamsByTournamentAndLanguageResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            return new GetTeamsByTournamentAndLanguageResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetTeamStatisticsResult> GetTeamStatistics(Bellelin.Sports.SDK.Services.APIDescription.GetTeamStatistics.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetTeamStatisticsResult>();

            var request = BuildGetTeamStatisticsHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetTeamStatisticsResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetTeamStatisticsHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamStatistics.RequestParameters requestParameters)
        {
            var uri = BuildGetTeamStatisticsResourceUri(requestParameters);
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTeamStatistics.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetTeamStatistics.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetTeamStatisticsResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetTeamStatistics.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            return BuildGetTeamStatisticsResourceUri(requestParameters.TeamId, requestParameters.CompetitionId);
        }

        protected virtual Uri BuildGetTeamStatisticsResourceUri(int teamId, int competitionId)
        {
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetTeamStatistics.Path(teamId, competitionId));
        }

        protected virtual GetTeamStatisticsResult ParseGetTeamStatisticsResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            return new GetTeamStatisticsResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetTopMatchesNewsletterByLanguageResult> GetTopMatchesNewsletterByLanguage(Bellelin.Sports.SDK.Services.APIDescription.GetTopMatchesNewsletterByLanguage.RequestParameters requestParameters)
        {
            // Same sequence as the methods above; each public method's task carries its own
            // endpoint-specific result type.
            var tcs = new TaskCompletionSource<GetTopMatchesNewsletterByLanguageResult>();

            var request = BuildGetTopMatchesNewsletterByLanguageHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetTopMatchesNewsletterByLanguageResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetTopMatchesNewsletterByLanguageHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTopMatchesNewsletterByLanguage.RequestParameters requestParameters)
        {
            var uri = BuildGetTopMatchesNewsletterByLanguageResourceUri(requestParameters);
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetTopMatchesNewsletterByLanguage.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetTopMatchesNewsletterByLanguage.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetTopMatchesNewsletterByLanguageResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetTopMatchesNewsletterByLanguage.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            // Only the language is needed, yet the null guard above still applies because the
            // value is read from the parameters object.
            return BuildGetTopMatchesNewsletterByLanguageResourceUri(requestParameters.Language);
        }

        protected virtual Uri BuildGetTopMatchesNewsletterByLanguageResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetTopMatchesNewsletterByLanguage.Language language)
        {
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetTopMatchesNewsletterByLanguage.Path(language));
        }

        protected virtual GetTopMatchesNewsletterByLanguageResult ParseGetTopMatchesNewsletterByLanguageResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            return new GetTopMatchesNewsletterByLanguageResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetVideoByIdResult> GetVideoById(Bellelin.Sports.SDK.Services.APIDescription.GetVideoById.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetVideoByIdResult>();

            var request = BuildGetVideoByIdHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetVideoByIdResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetVideoByIdHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetVideoById.RequestParameters requestParameters)
        {
            var uri = BuildGetVideoByIdResourceUri(requestParameters);
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetVideoById.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetVideoById.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetVideoByIdResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetVideoById.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            return BuildGetVideoByIdResourceUri(requestParameters.VideoId, requestParameters.Language);
        }

        /// <summary>
        /// The video id is a string and reaches Path without any check here, so a null or empty id
        /// is not rejected at this stage.
        /// </summary>
        protected virtual Uri BuildGetVideoByIdResourceUri(string videoId, Bellelin.Sports.SDK.Services.APIDescription.GetVideoById.Language language)
        {
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetVideoById.Path(videoId, language));
        }

        protected virtual GetVideoByIdResult ParseGetVideoByIdResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            return new GetVideoByIdResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetVideoCenterResult> GetVideoCenter(Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.RequestParameters requestParameters)
        {
            var tcs = new TaskCompletionSource<GetVideoCenterResult>();

            var request = BuildGetVideoCenterHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                var result = ParseGetVideoCenterResponse(response);

                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        protected virtual HttpRequest BuildGetVideoCenterHttpRequest(Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.RequestParameters requestParameters)
        {
            var uri = BuildGetVideoCenterResourceUri(requestParameters);
            var request = RequestFactory.CreateRequest(Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.RequestMethod, uri);

            request.Headers.Add(new AcceptHeader() { FieldValue = Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.AcceptType });

            return request;
        }

        protected virtual Uri BuildGetVideoCenterResourceUri(Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.RequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }
            
            // Seven values are forwarded, in an order the overload must match: sport, language,
            // competition list, team, categories, offset, limit. Offset and Limit are plain ints
            // with no range check, so for example offset 0 with limit 20, and offset -5 with limit
            // 0, both pass straight to Path.
            return BuildGetVideoCenterResourceUri(requestParameters.SportId, requestParameters.Language, requestParameters.CompetitionId, requestParameters.TeamId, requestParameters.VideoCategories, requestParameters.Offset, requestParameters.Limit);
        }

        /// <summary>
        /// competitionId is a list and teamId and videoCategories are nullable, so a caller can
        /// leave them unset; whether a null value is left out of the address is for Path to decide.
        /// </summary>
        protected virtual Uri BuildGetVideoCenterResourceUri(int sportId, Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.Language language, IList<int> competitionId, int? teamId, int? videoCategories, int offset, int limit)
        {
            return new Uri(BaseUri, Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.Path(sportId, language, competitionId, teamId, videoCategories, offset, limit));
        }

        protected virtual GetVideoCenterResult ParseGetVideoCenterResponse(Bellelin.Core.HTTP1_1.HttpResponse response)
        {
            // As for every endpoint here, the result is built straight from the raw response.
            return new GetVideoCenterResult(response);
        }
        ///<summary>
        ///There is no documentation for this method.
        ///</summary>
        public virtual Task<GetVideoCenterByDatesResult> GetVideoCenterByDates(Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenterByDates.RequestParameters requestParameters)
        {
            // GetVideoCenterByDates repeats the pattern; its builder and parser are separate
            // methods from GetVideoCenter's, so overriding those does not change this call.
            var tcs = new TaskCompletionSource<GetVideoCenterByDatesResult>();

            var request = BuildGetVideoCenterByDatesHttpRequest(requestParameters);
            var getResourcetask = ExecuteRequest(request);
            tcs.ContinueTask(getResourcetask, () => {
                var response = getResourcetask.Result;
                // Parsing runs inside the continuation, so an exception thrown by the result
                // constructor happens there, after the request has completed, and what the caller
                // then sees depends on how ContinueTask handles it.
                var result = ParseGetVideoCenterByDatesResponse(response);

                tcs.TrySetResult(result);
            });

            // As with every method here, the task goes back to the caller before the request
            // completes.
            return tcs.Task;
        }
    }
}
