/*
 * Adapts the IEPGService interface onto an EPGService created through the base bridge. Each
 * schedule or EPG-availability call is forwarded as a delegate to ExecuteMethodOnBridgedService,
 * along with the caller's optional cancellation token. The base class supplies the EPGService
 * instance and the token that reach each delegate. It gets that instance through the
 * InstantiateBridgedService override, which builds it from the HTTP client and base URI providers.
 */
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;
using Bellelin.TVCDN.SDK.Services.EPG.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    /// <summary>
    /// Implements IEPGService explicitly, so these methods are reachable only through an
    /// IEPGService reference, and the token's default of null comes from the interface
    /// declarations.
    /// </summary>
    public class EPGServiceBridge : Core.BridgePattern.TaskBased.BaseHttpServiceBridge<EPGService>, IEPGService
    {
        /// <summary>
        /// Creates a new instance of this <see cref="T:Bellelin.TVCDN.Bridge.TaskBased.EPGServiceBridge" /> class.
        /// </summary>
        /// <param name="httpClientProvider">
        /// describing the <see cref="T:Bellelin.Core.HTTP1_1.TaskBased.IHttpClient" /> to be used to call the services.
        /// </param>
        /// <param name="uriProvider">
        /// describing the base <see cref="T:System.Uri" /> of the services.
        /// </param>
        public EPGServiceBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> uriProvider)
            : base(httpClientProvider, uriProvider)
        {
        }
        #region IEPGService

        /// <summary>
        /// The delegate uses the token handed to it by the base, not the nullable
        /// cancellationToken, which is passed on separately.
        /// </summary>
        Task<IResult<ResponseGetSchedule_v42>> IEPGService.GetSchedule(Site site, DateTime date, CancellationToken? cancellationToken)
        {
            return ExecuteMethodOnBridgedService(
                (svc, token) => svc.GetSchedule(site, date, token),
                cancellationToken
            );
        }

        Task<IResult<ResponseGetSchedule_v42>> IEPGService.GetSchedule(Site site, DateTime date, Station station, CancellationToken? cancellationToken)
        {
            return ExecuteMethodOnBridgedService(
                (svc, token) => svc.GetSchedule(site, date, station, token),
                cancellationToken
            );
        }

        Task<IResult<ResponseGetSchedule_v42>> IEPGService.GetSchedule(Site site, DateTime date, EPGSegmentRange segment, CancellationToken? cancellationToken)
        {
            return ExecuteMethodOnBridgedService(
                (svc, token) => svc.GetSchedule(site, date, segment, token),
                cancellationToken
            );
        }

        /// <summary>
        /// The overloads differ only in which of station and segment are forwarded; arguments are
        /// passed on unchanged, with no null checks here.
        /// </summary>
        Task<IResult<ResponseGetSchedule_v42>> IEPGService.GetSchedule(Site site, DateTime date, Station station, EPGSegmentRange segment, CancellationToken? cancellationToken)
        {
            return ExecuteMethodOnBridgedService(
                (svc, token) => svc.GetSchedule(site, date, station, segment, token),
                cancellationToken
            );
        }

        Task<IResult<ResponseGetAvailableEPG_v42>> IEPGService.GetAvailableEPG(Site site, CancellationToken? cancellationToken)
        {
            return ExecuteMethodOnBridgedService(
                (svc, token) => svc.GetAvailableEPG(site, token),
                cancellationToken
            );
        }

        #endregion

        /// <summary>
        /// Construction needs no awaiting, so the new service is wrapped in an already-completed
        /// task; the token argument is not used.
        /// </summary>
        protected override Task<EPGService> InstantiateBridgedService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, CancellationToken? token)
        {
            return Task.FromResult(new EPGService(httpClientProvider, baseUriProvider));
        }

    }
}
