/*
 * Builds show-case services, either plain or wrapped in intervention layers, in the same way as
 * the series-recording factory but for a single operation, GetShowCase.
 * CreateInterveningShowCaseService puts the concrete service behind a BridgingShowCaseService.
 * Then, for each non-null optional argument, it wraps the current service in a new
 * InterveningShowCaseService through GenerateInterveningShowCaseService. The exponential backoff
 * layer is always added, and geolocation, when supplied, is added last and becomes the outermost
 * layer.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Intervention.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Factory
{
    /// <summary>
    /// Holds no state and declares only static members. The handler builders it calls are inherited
    /// from BaseServiceFactory.
    /// </summary>
    public class ShowCaseServiceFactory : BaseServiceFactory
    {
        public static ShowCaseService CreateService( IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> baseUriProvider )
        {
            return new ShowCaseService( httpClientProvider, baseUriProvider );
        }

        /// <summary>
        /// Wraps the fixed client and URI in ValueProvider instances and forwards to the provider
        /// overload, so both overloads construct the service the same way.
        /// </summary>
        public static ShowCaseService CreateService( IHttpClient httpClient, Uri baseUri )
        {
            return CreateService( new ValueProvider<IHttpClient>( httpClient ), new ValueProvider<Uri>( baseUri ) );
        }

        /// <summary>
        /// Each non-null optional argument adds one layer, in the fixed order below. Example: with
        /// no optional arguments, the result is just the backoff layer around the bridge, two
        /// objects deep.
        /// </summary>
        public static IShowCaseService CreateInterveningShowCaseService(
            ShowCaseService showCaseService,
            IValueProvider<bool> filterNonDashValueProvider = null,
            IValueProvider<bool> filterAdultValueProvider = null,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            ICommand<Error> authCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null )
        {
            // Every later assignment wraps the value held here, so the bridge ends up at the
            // bottom of the chain.
            IShowCaseService service = new BridgingShowCaseService( showCaseService );

            if ( filterNonDashValueProvider != null )
            {
                // With one operation, each layer has just one handler slot. The content filters
                // therefore leave no null slots here, unlike the series-recording factory.
                service = GenerateInterveningShowCaseService( service, CreateNonDashInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult>( filterNonDashValueProvider) );
            }

            if ( filterAdultValueProvider != null )
            {
                service = GenerateInterveningShowCaseService( service, CreateAdultContentInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult>( filterAdultValueProvider) );
            }

            if ( drmClientUpdateTaskProvider != null )
            {
                service = GenerateInterveningShowCaseService( service, CreateDrmRegistrationInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult>( drmClientUpdateTaskProvider) );
            }

            if ( updateDeviceCommand != null )
            {
                service = GenerateInterveningShowCaseService( service, CreateUpdateDeviceInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult>( updateDeviceCommand) );
            }

            if ( stbRegistrationCommand != null )
            {
                // service.GetShowCase becomes a delegate bound to the chain as it stands at this
                // point. The STB handler therefore holds the inner layers, not the wrapper it ends
                // up inside.
                service = GenerateInterveningShowCaseService( service, CreateSTBRegistrationInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>( stbRegistrationCommand, service.GetShowCase) );
            }

            if ( authCommand != null )
            {
                // This layer wraps the STB layer, so its bound GetShowCase includes the STB
                // handling.
                service = GenerateInterveningShowCaseService( service, CreateUnauthenticatedResponseInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>( service.GetShowCase, authCommand) );
            }

            if( registerCurrentDeviceCommand != null )
            {
                service = GenerateInterveningShowCaseService( service, CreateUnregisteredDeviceResponseInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>( service.GetShowCase, registerCurrentDeviceCommand)  );
            }

            // Unconditional, and built after every optional layer except geolocation, so it wraps
            // all of them.
            service = GenerateInterveningShowCaseService( service, CreateExponentialBackoffInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>( service.GetShowCase) );

            if( geolocationProvider != null )
            {
                // When present, this layer is the outermost one, and its bound GetShowCase goes
                // through the backoff layer.
                service = GenerateInterveningShowCaseService( service, CreateGeoLocationInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult, BTAHttpResponseGetShowCase>( geolocationProvider, service.GetShowCase) );
            }

            return service;
        }

        /// <summary>
        /// Generate a IShowCaseService based upon all the InterveningHandlers
        /// </summary>
        /// <param name="service">Service used to perform the request</param>
        /// <param name="getShowCaseInterventionHandler">InterventionHandler to use with an GetShowCase Service/Request</param>
        /// <returns>A new IShowCaseService that is wrapped by all the InterventionHandlers</returns>
        protected static IShowCaseService GenerateInterveningShowCaseService( IShowCaseService service, IInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult> getShowCaseInterventionHandler)
        {
            // Returns a new wrapper around the given service, which the caller must assign back to
            // keep the layer.
            return new InterveningShowCaseService(service, getShowCaseInterventionHandler);
        }
    }
}
