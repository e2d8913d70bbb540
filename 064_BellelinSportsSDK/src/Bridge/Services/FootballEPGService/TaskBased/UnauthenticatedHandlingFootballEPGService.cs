/*
 * Wraps another IFootballEPGService so the inherited Reinvoker logic can repeat a call that came
 * back unauthenticated. Each of the three calls first runs the decorated service. It then hands
 * that result to the inherited HandleReinvoke, along with a private overload able to repeat the
 * call, and completes its own TaskCompletionSource from the task HandleReinvoke returns. The
 * public members are explicit interface implementations, reachable only through
 * IFootballEPGService, which also leaves their simple names free for the private overloads.
 */
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.Sports.SDK.Bridge.TaskBased;
using Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased;
using StreamingUrlRequestParameters = Bellelin.Sports.SDK.Services.APIDescription.GetStreamingUrl.RequestParameters;
using TeamCalendarRequestParameters = Bellelin.Sports.SDK.Services.APIDescription.GetTeamCalendar.RequestParameters;
using VideoCenterRequestParameters = Bellelin.Sports.SDK.Services.APIDescription.GetVideoCenter.RequestParameters;

namespace Bellelin.Sports.SDK.Bridge.Services.FootballEPGService.TaskBased
{
    public class UnauthenticatedHandlingFootballEPGService : UnauthenticatedHandlingService<IFootballEPGService>, IFootballEPGService
    {
        public UnauthenticatedHandlingFootballEPGService(IFootballEPGService decoratedService,
            IAuthenticationService authenticationService) : base(decoratedService, authenticationService)
        {
        }

        /// <summary>
        /// The caller receives tcs.Task, which is completed with the value of the retry task rather
        /// than directly with the first decorated result.
        /// </summary>
        Task<GetStreamingUrlResult> IFootballEPGService.GetStreamingUrl(StreamingUrlRequestParameters requestParameters)
        {
            TaskCompletionSource<GetStreamingUrlResult> tcs = new TaskCompletionSource<GetStreamingUrlResult>();
            Task<GetStreamingUrlResult> decoratedTask = DecoratedService.GetStreamingUrl(requestParameters);
            tcs.ContinueTask(decoratedTask, () =>
            {
                // Options are null because the interface methods take none, and the selector reads
                // the result's Result property. The simple name GetStreamingUrl binds to the
                // private overload here, since an explicit interface member cannot be called by
                // name.
                Task<GetStreamingUrlResult> retryTask = base.HandleReinvoke(decoratedTask.Result, GetStreamingUrl,
                    requestParameters,
                    null, result => result.Result);
                // TrySetResult is used instead of SetResult, so a tcs that is already completed is
                // left as it is rather than throwing.
                tcs.ContinueTask(retryTask, () => { tcs.TrySetResult(retryTask.Result); });
            });

            return tcs.Task;
        }

        /// <summary>
        /// Adapts the (IParameters, IOptions) shape used for reinvoking back to the typed call.
        /// Options are ignored, and the as-cast passes null on if the parameters are of another
        /// type.
        /// </summary>
        private Task<GetStreamingUrlResult> GetStreamingUrl(IParameters parameters, IOptions options)
        {
            return DecoratedService.GetStreamingUrl(parameters as StreamingUrlRequestParameters);
        }

        /// <summary>
        /// Same flow as GetStreamingUrl, applied to the team calendar request.
        /// </summary>
        Task<GetTeamCalendarResult> IFootballEPGService.GetTeamCalendar(TeamCalendarRequestParameters requestParameters)
        {
            TaskCompletionSource<GetTeamCalendarResult> tcs = new TaskCompletionSource<GetTeamCalendarResult>();
            Task<GetTeamCalendarResult> decoratedTask = DecoratedService.GetTeamCalendar(requestParameters);
            tcs.ContinueTask(decoratedTask, () =>
            {
                Task<GetTeamCalendarResult> retryTask = base.HandleReinvoke(decoratedTask.Result, GetTeamCalendar,
                    requestParameters,
                    null, result => result.Result);
                tcs.ContinueTask(retryTask, () => { tcs.TrySetResult(retryTask.Result); });
            });

            return tcs.Task;
        }

        private Task<GetTeamCalendarResult> GetTeamCalendar(IParameters parameters, IOptions options)
        {
            return DecoratedService.GetTeamCalendar(parameters as TeamCalendarRequestParameters);
        }

        /// <summary>
        /// Same flow as GetStreamingUrl, applied to the video center request.
        /// </summary>
        Task<GetVideoCenterResult> IFootballEPGService.GetVideoCenter(VideoCenterRequestParameters requestParameters)
        {
            TaskCompletionSource<GetVideoCenterResult> tcs = new TaskCompletionSource<GetVideoCenterResult>();
            Task<GetVideoCenterResult> decoratedTask = DecoratedService.GetVideoCenter(requestParameters);
            tcs.ContinueTask(decoratedTask, () =>
            {
                Task<GetVideoCenterResult> retryTask = base.HandleReinvoke(decoratedTask.Result, GetVideoCenter,
                    requestParameters,
                    null, result => result.Result);
                tcs.ContinueTask(retryTask, () => { tcs.TrySetResult(retryTask.Result); });
            });

            return tcs.Task;
        }

        private Task<GetVideoCenterResult> GetVideoCenter(IParameters parameters, IOptions options)
        {
            return DecoratedService.GetVideoCenter(parameters as VideoCenterRequestParameters);
        }
    }
}
