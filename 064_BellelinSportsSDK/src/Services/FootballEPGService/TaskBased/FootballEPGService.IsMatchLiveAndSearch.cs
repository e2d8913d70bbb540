namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased {
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.TaskBased;
    using Bellelin.Sports.SDK.Model.Responses;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// The class FootballEPGService, defining the service interface 'FootballEPGService'
    /// </summary>
    public partial class FootballEPGService : BaseService {
        /// <summary>
        /// Build an Uri for the 'IAmAlive' action
        /// <para>This action path is '/' - and uses the HTTP GET method</para>
        /// </summary>
        /// <returns>Uri for the 'IAmAlive' action</returns>
        protected virtual Uri BuildIAmAliveResourceUri() {
            // The path is resolved against BaseUri, so a trailing slash on BaseUri decides whether
            // its last segment is kept.
            return new Uri(this.BaseUri, APIDescription.IAmAlive.Path());
        }
        /// <summary>
        /// Parse the result of invoking the 'IAmAlive' action into a 'IAmAliveResult'
        /// </summary>
        /// <param name="response"> Response to parse</param>
        /// <returns><see cref="T:Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.IAmAliveResult"/> containing the result of invoking this action</returns>
        protected virtual IAmAliveResult ParseIAmAliveResponse(HttpResponse response) {
            // The response is wrapped as it is. Its typed body is a ResponseNonConformBoolean,
            // handled by the base class.
            return new IAmAliveResult(response);
        }

        /// <summary>
        /// Check if a match is Live
        /// <para>This action path is 'Match/{matchId}/IsMatchLive' - and uses the HTTP GET method</para>
        /// </summary>
        /// <param name="requestParameters">The <see cref="APIDescription.IsMatchLive.RequestParameters"/> of the 'IsMatchLive' action</param>
        /// <returns><see cref="T:System.Threading.Tasks.Task{Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.IsMatchLiveResult}"/> representing the result of the action 'IsMatchLive'</returns>
        public virtual Task<IsMatchLiveResult> IsMatchLive(APIDescription.IsMatchLive.RequestParameters requestParameters) {
            var tcs = new TaskCompletionSource<IsMatchLiveResult>();
            // The request is built before it is executed, so a null requestParameters throws
            // ArgumentNullException right here. The caller never gets a task in that case.
            var request = this.BuildIsMatchLiveHttpRequest( requestParameters);
            var getResourcetask = this.ExecuteRequest( request);

            // Runs only once the request task has finished. The helper's handling of a faulted or
            // cancelled request task is not shown, so only the success path is visible here.
            tcs.ContinueTask( getResourcetask, () =>
            {
                // Result does not block here because the continuation runs after the request task
                // has completed.
                var response = getResourcetask.Result;
                // Parsing is protected virtual, so a subclass can change how the reply is wrapped
                // without touching how the request is sent.
                var clientResult = this.ParseIsMatchLiveResponse( response);
                // TrySetResult is used rather than SetResult, so a completion source that is
                // already finished is left as it is and nothing throws.
                tcs.TrySetResult( clientResult);
            });

            // The caller gets the completion source's task, not the request task, so the parsed
            // IsMatchLiveResult is what it awaits.
            return tcs.Task;
        }

        /// <summary>
        /// Build a Http Request for the 'IsMatchLive' action
        /// <para>This action path is 'Match/{matchId}/IsMatchLive' - and uses the HTTP GET method</para>
        /// </summary>
        /// <param name="requestParameters">The <see cref="T:Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.APIDescription.IsMatchLive.RequestParameters"/> of the action</param>
        /// <returns>Http Request for the 'IsMatchLive' action</returns>
        protected virtual HttpRequest BuildIsMatchLiveHttpRequest(APIDescription.IsMatchLive.RequestParameters requestParameters) {
            var resourceUri = this.BuildIsMatchLiveResourceUri( requestParameters);
            // The HTTP method comes from APIDescription. Changing it there changes every
            // IsMatchLive request.
            var result = this.RequestFactory.CreateRequest( APIDescription.IsMatchLive.RequestMethod, resourceUri);
            // The Accept header asks for the media type this action's reply is parsed as.
            result.Headers.Add( new AcceptHeader {
                FieldValue = APIDescription.IsMatchLive.AcceptType,
            });
            return result;
        }

        /// <summary>
        /// Build an Uri for the 'IsMatchLive' action
        /// <para>This action path is 'Match/{matchId}/IsMatchLive' - and uses the HTTP GET method</para>
        /// </summary>
        /// <param name="requestParameters">The <see cref="T:Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.APIDescription.IsMatchLive.RequestParameters"/> of the action</param>
        /// <returns>Uri for the 'IsMatchLive' action</returns>
        protected virtual Uri BuildIsMatchLiveResourceUri(APIDescription.IsMatchLive.RequestParameters requestParameters) {
            // Null is rejected here so that MatchId is never read from a null reference. The int
            // overload then only has to deal with the id.
            if( requestParameters == null) {
                throw new ArgumentNullException( "requestParameters");
            }
            return this.BuildIsMatchLiveResourceUri( requestParameters.MatchId);
        }
        /// <summary>
        /// Build an Uri for the 'IsMatchLive' action
        /// <para>This action path is 'Match/{matchId}/IsMatchLive' - and uses the HTTP GET method</para>
        /// </summary>
        /// <param name="matchId">The match id</param>
        /// <returns>Uri for the 'IsMatchLive' action</returns>
        protected virtual Uri BuildIsMatchLiveResourceUri(int matchId) {
            // The path is resolved against BaseUri with the Uri(Uri, string) constructor. A path
            // that starts with a slash replaces any path already in BaseUri, and one without a
            // slash replaces only the part after the last slash. For example, a base ending in
            // "api/" with a path "Match/5/IsMatchLive" gives ".../api/Match/5/IsMatchLive".
            return new Uri(this.BaseUri, APIDescription.IsMatchLive.Path( matchId));
        }
        /// <summary>
        /// Parse the result of invoking the 'IsMatchLive' action into a 'IsMatchLiveResult'
        /// </summary>
        /// <param name="response"> Response to parse</param>
        /// <returns><see cref="T:Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.IsMatchLiveResult"/> containing the result of invoking this action</returns>
        protected virtual IsMatchLiveResult ParseIsMatchLiveResponse(HttpResponse response) {
            // The response is wrapped without any checks. Reading the body is left to the
            // BaseHttpResponse base.
            return new IsMatchLiveResult(response);
        }

        /// <summary>
        /// to search in several object
        /// <para>This action path is 'Search/{SearchType}/{TextSearch}' - and uses the HTTP GET method</para>
        /// </summary>
        /// <param name="requestParameters">The <see cref="APIDescription.SearchInformation.RequestParameters"/> of the 'SearchInformation' action</param>
        /// <returns><see cref="T:System.Threading.Tasks.Task{Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.SearchInformationResult}"/> representing the result of the action 'SearchInformation'</returns>
        public virtual Task<SearchInformationResult> SearchInformation(APIDescription.SearchInformation.RequestParameters requestParameters) {
            var tcs = new TaskCompletionSource<SearchInformationResult>();
            // A null requestParameters throws ArgumentNullException while the request is built,
            // before any task is returned.
            var request = this.BuildSearchInformationHttpRequest( requestParameters);
            var getResourcetask = this.ExecuteRequest( request);

            // The continuation runs only after the request task has finished, the same as in
            // IsMatchLive.
            tcs.ContinueTask( getResourcetask, () =>
            {
                var response = getResourcetask.Result;
                // Subclasses can override this parse step.
                var clientResult = this.ParseSearchInformationResponse( response);
                // TrySetResult leaves an already completed task untouched instead of throwing.
                tcs.TrySetResult( clientResult);
            });

            // The returned task completes with the parsed SearchInformationResult, not the raw
            // response.
            return tcs.Task;
        }

        /// <summary>
        /// Build a Http Request for the 'SearchInformation' action
        /// <para>This action path is 'Search/{SearchType}/{TextSearch}' - and uses the HTTP GET method</para>
        /// </summary>
        /// <param name="requestParameters">The <see cref="T:Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.APIDescription.SearchInformation.RequestParameters"/> of the action</param>
        /// <returns>Http Request for the 'SearchInformation' action</returns>
        protected virtual HttpRequest BuildSearchInformationHttpRequest(APIDescription.SearchInformation.RequestParameters requestParameters) {
            var resourceUri = this.BuildSearchInformationResourceUri( requestParameters);
            var result = this.RequestFactory.CreateRequest( APIDescription.SearchInformation.RequestMethod, resourceUri);
            // The Accept header uses the type declared for SearchInformation, so the reply matches
            // what ParseSearchInformationResponse expects.
            result.Headers.Add( new AcceptHeader {
                FieldValue = APIDescription.SearchInformation.AcceptType,
            });
            return result;
        }

        /// <summary>
        /// Build an Uri for the 'SearchInformation' action
        /// <para>This action path is 'Search/{SearchType}/{TextSearch}' - and uses the HTTP GET method</para>
        /// </summary>
        /// <param name="requestParameters">The <see cref="T:Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.APIDescription.SearchInformation.RequestParameters"/> of the action</param>
        /// <returns>Uri for the 'SearchInformation' action</returns>
        protected virtual Uri BuildSearchInformationResourceUri(APIDescription.SearchInformation.RequestParameters requestParameters) {
            // Null is rejected before SearchType and TextSearch are read.
            if( requestParameters == null) {
                throw new ArgumentNullException( "requestParameters");
            }
            return this.BuildSearchInformationResourceUri( requestParameters.SearchType, requestParameters.TextSearch);
        }
        /// <summary>
        /// Build an Uri for the 'SearchInformation' action
        /// <para>This action path is 'Search/{SearchType}/{TextSearch}' - and uses the HTTP GET method</para>
        /// </summary>
        /// <param name="searchType">Search type</param>
        /// <param name="textSearch">Text to search</param>
        /// <returns>Uri for the 'SearchInformation' action</returns>
        protected virtual Uri BuildSearchInformationResourceUri(APIDescription.SearchInformation.SearchType searchType, string textSearch) {
            // TextSearch goes into the path as Path returns it, then it is resolved against
            // BaseUri like the other actions.
            return new Uri(this.BaseUri, APIDescription.SearchInformation.Path( searchType, textSearch));
        }
        /// <summary>
        /// Parse the result of invoking the 'SearchInformation' action into a 'SearchInformationResult'
        /// </summary>
        /// <param name="response"> Response to parse</param>
        /// <returns><see cref="T:Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased.SearchInformationResult"/> containing the result of invoking this action</returns>
        protected virtual SearchInformationResult ParseSearchInformationResponse(HttpResponse response) {
            // The raw response is wrapped, and reading the typed body is left to the base class.
            return new SearchInformationResult(response);
        }
    }

    /// <summary>
    /// Result of invoking the action 'IAmAlive'
    /// </summary>
    public class IAmAliveResult : BaseHttpResponse<ResponseNonConformBoolean> {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public IAmAliveResult(HttpResponse httpResponse) : 
                base(httpResponse) {
        }
    }
}
