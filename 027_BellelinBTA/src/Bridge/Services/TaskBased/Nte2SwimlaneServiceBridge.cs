/*
 * Exposes Nte2SwimlaneService through INte2SwimlaneService by deriving from BaseBridge. BaseBridge
 * is built from an HTTP client provider and a base URI provider, and the InstantiateService
 * override supplies the service. The one operation wraps the service call in a lambda for
 * GetServiceAndExecuteMethod and returns the resulting task.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Bridge.TaskBased;
    using Nte2SwimlaneItemModule = Bellelin.BTA.Services.TaskBased;
    using Bellelin.Core;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// <see cref="INte2SwimlaneService"/> bridge implementation.
    /// </summary>
    [Obsolete("2019/01/28: Use BridgingNte2SwimlaneService instead.")]
    public class Nte2SwimlaneServiceBridge : BaseBridge<Nte2SwimlaneItemModule.Nte2SwimlaneService>, INte2SwimlaneService
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Nte2SwimlaneServiceBridge"/> class.
        /// </summary>
        /// <param name="httpClientProvider">
        /// The <see cref="IHttpClientProvider"/> instance.
        /// </param>
        /// <param name="baseUriProvider">
        /// The <see cref="IUriProvider"/> instance.
        /// </param>
        public Nte2SwimlaneServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #endregion

        #region Public and overriden Methods

        /// <see cref="BaseBridge{TService}.InstantiateService(IHttpClient, Uri)"/>.
        protected override Nte2SwimlaneItemModule.Nte2SwimlaneService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
            // Builds the service from the client and base URI it receives. No instance is held on
            // the bridge.
            return new Nte2SwimlaneItemModule.Nte2SwimlaneService(httpClient, baseUri);
        }

        #endregion

        #region INte2SwimlaneService Methods

        /// <see cref="INte2SwimlaneService.GetNte2Swimlane(BTA.Services.TaskBased.GetNte2SwimlaneRequestParameters)"/>
        public Task<Nte2SwimlaneItemModule.GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters)
        {
            // The method is public rather than an explicit interface implementation, so
            // GetNte2Swimlane can be called on the class directly as well as through the
            // interface. As in the global data bridge, the lambda ignores its token and no
            // cancellation token is passed along. The request parameters go to the service
            // unchecked.
            return GetServiceAndExecuteMethod<Nte2SwimlaneItemModule.GetNte2SwimlaneResult>
            (
                (service, token) =>
                    service.GetNte2Swimlane(requestParameters)
            );
        }

        #endregion
    }
}
