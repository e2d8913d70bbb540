/*
 * Builds series-recording services: either the plain HTTP-backed SeriesRecordingService, or an
 * ISeriesRecordingService with intervention layers stacked around it.
 * CreateInterveningSeriesRecordingService first puts the plain service behind a
 * BridgingSeriesRecordingService. Then, for each optional argument that is not null, it wraps the
 * service built so far in a new InterveningSeriesRecordingService through
 * GenerateInterveningSeriesRecordingService. Layers are added in a fixed order, so the non-DASH
 * filter sits innermost and the geolocation layer, when supplied, is outermost. Several handler
 * builders receive a method of the current wrapper, which ties each such handler to the layers
 * beneath it.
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
    /// Holds no state and declares only static members. The Create...InterventionHandler calls
    /// below resolve to static members inherited from BaseServiceFactory, because this class
    /// defines none of them.
    /// </summary>
    public class SeriesRecordingServiceFactory : BaseServiceFactory
    {
        /// <summary>
        /// Returns the concrete type rather than the interface, because
        /// CreateInterveningSeriesRecordingService takes a SeriesRecordingService as its starting
        /// point. Both providers go straight to the constructor.
        /// </summary>
        public static SeriesRecordingService CreateService( IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> baseUriProvider )
        {
            return new SeriesRecordingService( httpClientProvider, baseUriProvider );
        }

        /// <summary>
        /// Overload for fixed values: it wraps httpClient and baseUri in ValueProvider instances
        /// and delegates to the provider overload above. Both entry points therefore build the
        /// service through the same constructor call.
        /// </summary>
        public static SeriesRecordingService CreateService( IHttpClient httpClient, Uri baseUri )
        {
            return CreateService( new ValueProvider<IHttpClient>( httpClient ), new ValueProvider<Uri>( baseUri ) );
        }

        /// <summary>
        /// Every parameter after the first defaults to null, and a null argument leaves out its
        /// layer; only the exponential backoff layer is always added. Example: with just
        /// authCommand supplied, the chain is the bridge, then the unauthenticated-response layer,
        /// then the backoff layer as the outermost wrapper. With every argument supplied, nine
        /// intervening layers sit on the bridge.
        /// </summary>
        public static ISeriesRecordingService CreateInterveningSeriesRecordingService(
            SeriesRecordingService seriesRecordingService,
            IValueProvider<bool> filterNonDashValueProvider = null,
            IValueProvider<bool> filterAdultValueProvider = null,
            Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
            ICommand stbRegistrationCommand = null,
            ICommand<Error> authCommand = null,
            IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null )
        {
            // The bridge lets the concrete service serve as the bottom of a chain typed as
            // ISeriesRecordingService. Each later assignment replaces service with a wrapper that
            // holds its previous value, so the order of the if blocks below is the nesting order.
            ISeriesRecordingService service = new BridgingSeriesRecordingService( seriesRecordingService );

            if ( filterNonDashValueProvider != null )
            {
                // Only GetSeriesRecordingList gets a handler from the non-DASH filter. The add,
                // delete, duplicate and update slots are passed null, and that null is forwarded
                // to InterveningSeriesRecordingService as it is.
                service = GenerateInterveningSeriesRecordingService( service, null, null, null, CreateNonDashInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>( filterNonDashValueProvider ), null );
            }

            if ( filterAdultValueProvider != null )
            {
                // Same shape as the non-DASH layer. When both providers are supplied, this layer
                // is built second and so wraps the non-DASH one.
                service = GenerateInterveningSeriesRecordingService( service, null, null, null, CreateAdultContentInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>( filterAdultValueProvider ), null );
            }

            // drmClientUpdateTaskProvider's type is written with its full namespace, so it binds
            // to Bellelin.Core.Providers.IValueProvider rather than any same-named type reached
            // through the using directives. From this layer on, each layer fills all five slots,
            // with one handler per operation built from the same argument.
            if ( drmClientUpdateTaskProvider != null )
            {
                service = GenerateInterveningSeriesRecordingService( service,
                    CreateDrmRegistrationInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult>( drmClientUpdateTaskProvider ),
                    CreateDrmRegistrationInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult>( drmClientUpdateTaskProvider ),
                    CreateDrmRegistrationInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult>( drmClientUpdateTaskProvider ),
                    CreateDrmRegistrationInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>( drmClientUpdateTaskProvider ),
                    CreateDrmRegistrationInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult>( drmClientUpdateTaskProvider ));
            }

            // One updateDeviceCommand instance is shared by all five handlers. This layer is built
            // after the DRM layer, so it wraps it.
            if ( updateDeviceCommand != null )
            {
                service = GenerateInterveningSeriesRecordingService( service,
                    CreateUpdateDeviceInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult>( updateDeviceCommand ),
                    CreateUpdateDeviceInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult>( updateDeviceCommand ),
                    CreateUpdateDeviceInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult>( updateDeviceCommand ),
                    CreateUpdateDeviceInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult>( updateDeviceCommand ),
                    CreateUpdateDeviceInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult>( updateDeviceCommand ));
            }

            // From here on, each handler also receives a method group such as
            // service.AddSeriesRecording. C# binds that delegate to the object that service refers
            // to at this moment, which is the chain built so far and not the wrapper being created
            // on this line. If the handler invokes the delegate, the request passes through the
            // inner layers again without passing back through this one.
            if ( stbRegistrationCommand != null )
            {
                service = GenerateInterveningSeriesRecordingService( service,
                    CreateSTBRegistrationInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>( stbRegistrationCommand, service.AddSeriesRecording), 
                    CreateSTBRegistrationInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>( stbRegistrationCommand, service.DeleteSeriesRecording), 
                    CreateSTBRegistrationInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>( stbRegistrationCommand, service.DuplicateSeriesRecording), 
                    CreateSTBRegistrationInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>( stbRegistrationCommand, service.GetSeriesRecordingList), 
                    CreateSTBRegistrationInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>( stbRegistrationCommand, service.UpdateSeriesRecording));
            }

            // Here the bound service method comes first and the command second, the reverse of the
            // STB layer's argument order. Because this layer wraps the STB layer, its bound
            // methods include the STB handling.
            if ( authCommand != null )
            {
                service = GenerateInterveningSeriesRecordingService( service,
                    CreateUnauthenticatedResponseInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>( service.AddSeriesRecording, authCommand ), 
                    CreateUnauthenticatedResponseInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>( service.DeleteSeriesRecording, authCommand ), 
                    CreateUnauthenticatedResponseInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>( service.DuplicateSeriesRecording, authCommand ), 
                    CreateUnauthenticatedResponseInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>( service.GetSeriesRecordingList, authCommand ), 
                    CreateUnauthenticatedResponseInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>( service.UpdateSeriesRecording, authCommand ) );
            }

            // The bound methods here point at a chain that already includes the auth layer. Any
            // request this handler sends through them is still subject to the
            // unauthenticated-response handling beneath it.
            if( registerCurrentDeviceCommand != null )
            {
                service = GenerateInterveningSeriesRecordingService( service,
                    CreateUnregisteredDeviceResponseInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>( service.AddSeriesRecording, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>( service.DeleteSeriesRecording, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>( service.DuplicateSeriesRecording, registerCurrentDeviceCommand ),
                    CreateUnregisteredDeviceResponseInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>( service.GetSeriesRecordingList, registerCurrentDeviceCommand),
                    CreateUnregisteredDeviceResponseInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>( service.UpdateSeriesRecording, registerCurrentDeviceCommand));
            }

            // Added unconditionally, so every service this method returns has at least this layer
            // over the bridge. This layer sits above every optional layer except geolocation, and
            // its bound methods reach all of them.
            service = GenerateInterveningSeriesRecordingService( service,
                CreateExponentialBackoffInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>( service.AddSeriesRecording), 
                CreateExponentialBackoffInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>( service.DeleteSeriesRecording), 
                CreateExponentialBackoffInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>( service.DuplicateSeriesRecording), 
                CreateExponentialBackoffInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>( service.GetSeriesRecordingList), 
                CreateExponentialBackoffInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>( service.UpdateSeriesRecording));

            // Geolocation is the last layer, so when it is supplied it becomes the outermost
            // wrapper. Its bound methods run through the backoff layer.
            if( geolocationProvider != null )
            {
                service = GenerateInterveningSeriesRecordingService( service,
                    CreateGeoLocationInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult, BTAHttpResponseAddSeriesRecording>( geolocationProvider, service.AddSeriesRecording), 
                    CreateGeoLocationInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult, BTAHttpResponseDeleteSeriesRecording>( geolocationProvider, service.DeleteSeriesRecording), 
                    CreateGeoLocationInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult, BTAHttpResponseDuplicateSeriesRecording>( geolocationProvider, service.DuplicateSeriesRecording), 
                    CreateGeoLocationInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult, BTAHttpResponseGetSeriesRecordingList>( geolocationProvider, service.GetSeriesRecordingList), 
                    CreateGeoLocationInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult, BTAHttpResponseUpdateSeriesRecording>( geolocationProvider, service.UpdateSeriesRecording));
            }

            // The returned object is the most recently added wrapper. The original
            // SeriesRecordingService is reachable only at the bottom of the chain, under the
            // bridge.
            return service;
        }

        /// <summary>
        /// Generate a ISeriesRecordingService based upon all the InterveningHandlers
        /// </summary>
        /// <param name="service">Service used to perform the request</param>
        /// <param name="addSeriesRecordingInterventionHandler">InterventionHandler to use with an AddSeriesRecording Service/Request</param>
        /// <param name="deleteSeriesRecordingInterventionHandler">InterventionHandler to use with an DeleteSeriesRecording Service/Request</param>
        /// <param name="duplicateSeriesRecordingInterventionHandler">InterventionHandler to use with an DuplicateSeriesRecording Service/Request</param>
        /// <param name="getSeriesRecordingListInterventionHandler">InterventionHandler to use with an GetSeriesRecordingList Service/Request</param>
        /// <param name="updateSeriesRecordingInterventionHandler">InterventionHandler to use with an UpdateSeriesRecording Service/Request</param>
        /// <returns>A new ISeriesRecordingService that is wrapped by all the InterventionHandlers</returns>
        protected static ISeriesRecordingService GenerateInterveningSeriesRecordingService(
            ISeriesRecordingService service,
            IInterventionHandler<AddSeriesRecordingRequestParameters, AddSeriesRecordingResult> addSeriesRecordingInterventionHandler,
            IInterventionHandler<DeleteSeriesRecordingRequestParameters, DeleteSeriesRecordingResult> deleteSeriesRecordingInterventionHandler,
            IInterventionHandler<DuplicateSeriesRecordingRequestParameters, DuplicateSeriesRecordingResult> duplicateSeriesRecordingInterventionHandler,
            IInterventionHandler<GetSeriesRecordingListRequestParameters, GetSeriesRecordingListResult> getSeriesRecordingListInterventionHandler,
            IInterventionHandler<UpdateSeriesRecordingRequestParameters, UpdateSeriesRecordingResult> updateSeriesRecordingInterventionHandler)
        {
            // Each call yields a new wrapper that holds the given service. That is why every
            // caller reassigns service to the result. Null handlers are passed to the constructor
            // exactly as received.
            return new InterveningSeriesRecordingService(service, addSeriesRecordingInterventionHandler,
                deleteSeriesRecordingInterventionHandler, duplicateSeriesRecordingInterventionHandler,
                getSeriesRecordingListInterventionHandler, updateSeriesRecordingInterventionHandler);
        }
    }
}
