    /*
     * Exposes ISTBRegistrationInfoService by letting BaseBridge obtain an
     * STBRegistrationInfoService built from an HTTP client and base URI. The get and update
     * registration-info operations then run on that service. Each explicit interface member
     * forwards to a protected virtual method. That method gives GetServiceAndExecuteMethod a
     * lambda calling the matching service operation, plus the caller's optional cancellation
     * token.
     */
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using Bellelin.Core;
    using Bellelin.Core.BridgePattern.TaskBased;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    namespace Bellelin.BTA.Bridge.Services.TaskBased
    {
        /// <summary>
        /// The attribute points callers to BridgingSTBRegistrationService.
        /// </summary>
        [Obsolete("2019/01/28: Use BridgingSTBRegistrationService instead.")]
        public class STBRegistrationInfoServiceBridge : Bridge.TaskBased.BaseBridge<STBRegistrationInfoService>, ISTBRegistrationInfoService
        {
            #region Constructors

            /// <summary>
            /// Only the IHttpClientProvider/IUriProvider constructor exists here, unlike
            /// RentalServiceBridge, which also accepts IValueProvider instances.
            /// </summary>
            public STBRegistrationInfoServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
                : base(httpClientProvider, baseUriProvider)
            {
            }
            #endregion

            /// <summary>
            /// Called by the base class to build the service from the given client and base URI.
            /// </summary>
            protected override STBRegistrationInfoService InstantiateService(IHttpClient httpClient, Uri baseUri)
            {
                return new STBRegistrationInfoService(httpClient, baseUri);
            }

            #region ISTBRegistrationInfoService Members 

            /// <summary>
            /// The lambda captures requestParameters and uses the token GetServiceAndExecuteMethod
            /// supplies; the caller's cancellationToken, possibly null, is passed on unchanged.
            /// </summary>
            protected virtual Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(
                GetSTBRegistrationInfoRequestParameters requestParameters,
                CancellationToken? cancellationToken
            )
            {
                return GetServiceAndExecuteMethod((service, token) => service.GetSTBRegistrationInfo(requestParameters, token), cancellationToken);
            }

            /// <summary>
            /// Same shape as the get operation, with update-specific parameter and result types.
            /// </summary>
            protected virtual Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(
                UpdateSTBRegistrationInfoRequestParameters requestParameters,
                CancellationToken? cancellationToken
            )
            {
                return GetServiceAndExecuteMethod((service, token) => service.UpdateSTBRegistrationInfo(requestParameters, token), cancellationToken);
            }

            /// <summary>
            /// These members route through the protected virtual methods, so a subclass override
            /// also governs calls made through the interface.
            /// </summary>
            Task<GetSTBRegistrationInfoResult> ISTBRegistrationInfoService.GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
            {
                return GetSTBRegistrationInfo(requestParameters, cancellationToken);
            }

            Task<UpdateSTBRegistrationInfoResult> ISTBRegistrationInfoService.UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
            {
                return UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
            }
            #endregion
        }
    }
