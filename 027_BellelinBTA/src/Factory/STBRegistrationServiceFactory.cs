/*
 * Builds the set-top-box registration service and, on request, stacks intervention layers around
 * it. CreateService returns the concrete STBRegistrationInfoService, and
 * CreateInterveningSTBRegistrationService takes that object and wraps it in a
 * BridgingSTBRegistrationInfoService. It then adds one InterveningSTBRegistrationInfoService per
 * enabled concern. Each new layer wraps the previous result, so the layer added last is the
 * outermost one a caller reaches first. Every layer carries two handlers, one for
 * GetSTBRegistrationInfo and one for UpdateSTBRegistrationInfo.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased.Abstract;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Holds only static members; the Create...InterventionHandler helpers it calls are inherited
    /// from BaseServiceFactory.
    /// </summary>
    public class STBRegistrationServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Returns the concrete type rather than the interface because
        /// CreateInterveningSTBRegistrationService needs that type as its starting point.
        /// </summary>
        public static STBRegistrationInfoService CreateService(IValueProvider<IHttpClient> httpClientProvider,
                                             IValueProvider<Uri> baseUriProvider)
        {
            return new STBRegistrationInfoService(httpClientProvider, baseUriProvider);
        }

        /// <summary>
        /// Wraps the fixed client and base URI each in a ValueProvider and delegates to the
        /// provider-based overload, so both overloads build the service the same way.
        /// </summary>
        public static STBRegistrationInfoService CreateService(IHttpClient httpClient, Uri baseUri)
        {
            return CreateService(
                new ValueProvider<IHttpClient>(httpClient),
                new ValueProvider<Uri>(baseUri)
            );
        }

        /// <summary>
        /// Each optional argument left null skips its layer. The exponential-backoff layer is
        /// always added. With drmClientUpdateTaskProvider and authCommand set, a call passes
        /// through backoff, then auth, then DRM, then the bridge.
        /// </summary>
        public static ISTBRegistrationInfoService CreateInterveningSTBRegistrationService(
            STBRegistrationInfoService stbRegistrationInfoService,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            ICommand<Error> authCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null)
        {
            // The bridge is the innermost layer, and every later wrapper is built around it.
            ISTBRegistrationInfoService service =
                new BridgingSTBRegistrationInfoService(stbRegistrationInfoService);

            // This DRM layer is added first, so it sits directly around the bridge. Its handlers
            // receive only the task provider, never a service method to call back.
            if (drmClientUpdateTaskProvider != null)
            {
                service =
                    GenerateInterveningSTBRegistrationService(
                        service,
                        CreateDrmRegistrationInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult>(drmClientUpdateTaskProvider),
                        CreateDrmRegistrationInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult>(drmClientUpdateTaskProvider));
            }

            // Arguments are evaluated before the assignment, so service.GetSTBRegistrationInfo and
            // service.UpdateSTBRegistrationInfo are bound to the stack built so far. A handler
            // that calls them reaches only the inner layers, not its own layer or any added later.
            if (stbRegistrationCommand != null)
            {
                service =
                    GenerateInterveningSTBRegistrationService(
                        service,
                        CreateSTBRegistrationInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(stbRegistrationCommand, service.GetSTBRegistrationInfo),
                        CreateSTBRegistrationInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>(stbRegistrationCommand, service.UpdateSTBRegistrationInfo));
            }

            // The auth handlers get the same inner-stack delegates, bound to whatever includes the
            // registration and DRM layers if those were added.
            if (authCommand != null)
            {
                service =
                    GenerateInterveningSTBRegistrationService(
                        service,
                        CreateUnauthenticatedResponseInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(service.GetSTBRegistrationInfo, authCommand),
                        CreateUnauthenticatedResponseInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>(service.UpdateSTBRegistrationInfo, authCommand));
            }

            // This layer is added in every case, so even with every optional argument null the
            // result is backoff around the bridge rather than the bare bridge. Its delegates cover
            // every conditional layer added above.
            service =
                GenerateInterveningSTBRegistrationService(
                    service,
                    CreateExponentialBackoffInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(service.GetSTBRegistrationInfo),
                    CreateExponentialBackoffInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>(service.UpdateSTBRegistrationInfo));

            // Added last, so when present it is the outermost layer, and the delegates it holds
            // run through the backoff layer beneath it.
            if (geolocationProvider != null)
            {
                service =
                    GenerateInterveningSTBRegistrationService(
                        service,
                        CreateGeoLocationInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult, BTAHttpResponseGetSTBRegistrationInfo>(geolocationProvider, service.GetSTBRegistrationInfo),
                        CreateGeoLocationInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult, BTAHttpResponseUpdateSTBRegistrationInfo>(geolocationProvider, service.UpdateSTBRegistrationInfo));
            }

            return service;
        }

        /// <summary>
        /// A single wrapper carries both operation handlers, so each layer covers Get and Update
        /// together and neither can be added on its own.
        /// </summary>
        protected static ISTBRegistrationInfoService GenerateInterveningSTBRegistrationService(
            ISTBRegistrationInfoService service,
            IInterventionHandler<GetSTBRegistrationInfoRequestParameters, GetSTBRegistrationInfoResult> stbRegistrationInfoInterventionHandler,
            IInterventionHandler<UpdateSTBRegistrationInfoRequestParameters, UpdateSTBRegistrationInfoResult> updateStbRegistrationInfoInterventionHandler)
        {
            return new InterveningSTBRegistrationInfoService(
                service,
                stbRegistrationInfoInterventionHandler,
                updateStbRegistrationInfoInterventionHandler);
        }
    }
}
