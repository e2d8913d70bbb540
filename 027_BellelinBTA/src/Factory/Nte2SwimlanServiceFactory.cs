/*
 * Creates Nte2Swimlane services, either directly from HTTP client and base URI providers, or as a
 * chain in which each enabled feature adds one intervening wrapper around the service built so
 * far. The intervening factory starts from a bridging adapter over the concrete service and
 * reassigns a single local variable after each wrap. Layers whose argument is null are skipped,
 * while exponential backoff is always added. Geolocation, added last, becomes the outermost layer.
 */
using System;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Bridge;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.Intervention;
using System.Threading.Tasks;
using Bellelin.Core.Intervention;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Factory
{
	public class Nte2SwimlanServiceFactory :  BaseServiceFactory
	{

		#region Basic serviec factory

		/// <summary>
		/// Passes the providers through unchanged to the service constructor, so the service holds
		/// providers rather than fixed values, and no intervention layers are attached.
		/// </summary>
		public static Nte2SwimlaneService CreateService(
			IValueProvider<IHttpClient> httpClientProvider,
			IValueProvider<Uri> baseUriProvider)
		{
			return new Nte2SwimlaneService(
					httpClientProvider : httpClientProvider,
			    	baseUriProvider : baseUriProvider);
		}

		#endregion

		#region Non intervening service factories

		/// <summary>
		/// Turns the fixed client and URI into ValueProvider instances and reuses the provider
		/// overload, keeping a single construction path.
		/// </summary>
		public static Nte2SwimlaneService CreateService(
			IHttpClient httpClient,
			Uri baseUri)
		{
			return CreateService (
				httpClientProvider : new ValueProvider<IHttpClient> ( httpClient ),
				baseUriProvider : new ValueProvider<Uri> ( baseUri ) );
        }

        #endregion

        /// <summary>
        /// The wrapping order is fixed by the sequence of the if blocks, not by the order of the
        /// arguments. For example, with only filterAdultValueProvider and stbRegistrationCommand
        /// supplied, the chain from outside in is backoff, STB registration, adult filter, then the
        /// bridging service.
        /// </summary>
        public static INte2SwimlaneService CreateInterveningNte2SwimlaneService(
			Nte2SwimlaneService nte2SwimlaneService,
			IValueProvider<bool> filterNonDashValueProvider = null,
			IValueProvider<bool> filterAdultValueProvider = null,
			Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null,
			ICommand stbRegistrationCommand = null,
			ICommand<Error> authCommand = null,
			IValueProvider<Geolocation> geolocationProvider = null,
            ICommand updateDeviceCommand = null,
            ICommand<bool> registerCurrentDeviceCommand = null)
		{

			// The concrete service is adapted to INte2SwimlaneService so that it can serve as the
			// base of the first intervening wrapper.
			INte2SwimlaneService service = new BridgingNte2SwimlaneService ( nte2SwimlaneService );

			// Each optional layer is added only when its argument is non-null; when all are null,
			// only the backoff wrapper over the bridge remains.
			if (filterNonDashValueProvider != null) 
			{
				service = GenerateInterveningNte2SwimlaneService (
					service : service,
                    getNte2SwimlaneInterventionHandler : CreateNonDashInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult>(
						valueProvider : filterNonDashValueProvider ) );
			}

			if (filterAdultValueProvider != null) 
			{
				service = GenerateInterveningNte2SwimlaneService (
					service : service,
                    getNte2SwimlaneInterventionHandler :  CreateAdultContentInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult> (
						valueProvider : filterAdultValueProvider ) );
			}

			if (drmClientUpdateTaskProvider != null) 
			{
				service = GenerateInterveningNte2SwimlaneService (
					service : service,
                    getNte2SwimlaneInterventionHandler : CreateDrmRegistrationInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult>(
						taskProvider : drmClientUpdateTaskProvider ) );
			}

            if (updateDeviceCommand != null)
            {
                service = GenerateInterveningNte2SwimlaneService(
                      service: service
                    , getNte2SwimlaneInterventionHandler: CreateUpdateDeviceInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult>(
                          command: updateDeviceCommand));
            }

            // service.GetNte2Swimlane is bound to the current chain when this argument is
            // evaluated, before service is reassigned, so the handler calls the layers beneath it
            // rather than itself.
            if (stbRegistrationCommand != null)
			{
				service = GenerateInterveningNte2SwimlaneService (
					service : service,
                    getNte2SwimlaneInterventionHandler : CreateSTBRegistrationInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(
						command : stbRegistrationCommand,
						serviceCall: service.GetNte2Swimlane )
				);
			}

			if (authCommand != null) 
			{
				service = GenerateInterveningNte2SwimlaneService (
					service: service,
                    getNte2SwimlaneInterventionHandler : CreateUnauthenticatedResponseInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(
						serviceCall: service.GetNte2Swimlane,
						command : authCommand) 
				);
			}

            if (registerCurrentDeviceCommand != null)
            {
                service = GenerateInterveningNte2SwimlaneService(
                    service: service,
                    getNte2SwimlaneInterventionHandler: CreateUnregisteredDeviceResponseInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(
                        serviceCall: service.GetNte2Swimlane,
                        command: registerCurrentDeviceCommand)
                );
            }

            // Added unconditionally, so backoff covers every layer created before it.
            service = GenerateInterveningNte2SwimlaneService(
                service: service,
                getNte2SwimlaneInterventionHandler: CreateExponentialBackoffInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(
                    serviceCall: service.GetNte2Swimlane)
            );

            // Added after backoff, so when present geolocation wraps the whole chain, including
            // backoff.
            if (geolocationProvider != null)
			{

				service = GenerateInterveningNte2SwimlaneService (
					service : service,
					getNte2SwimlaneInterventionHandler : CreateGeoLocationInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult, BTAHttpResponseGetNte2Swimlane>(
						serviceCall: service.GetNte2Swimlane,
						geolocationProvider : geolocationProvider) );
			}
					
			return service;
		}

        /// <summary>
        /// The service passed in becomes the base of a new intervening service that carries the
        /// single handler supplied.
        /// </summary>
        protected static INte2SwimlaneService GenerateInterveningNte2SwimlaneService(
			INte2SwimlaneService service,
            IInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult> getNte2SwimlaneInterventionHandler)
		{
			return new InterveningNte2SwimlaneService (
				baseService: service,
                getNte2SwimlaneInterventionHandler : getNte2SwimlaneInterventionHandler );
		}
	}
}
