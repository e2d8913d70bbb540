/*
 * Builds auto-config services, optionally wrapped in a stack of intervention layers. CreateService
 * makes the plain AutoConfigService from providers of the HTTP client and base URI.
 * CreateInterveningAutoConfigService wraps that service in a BridgingAutoConfigService, then adds
 * one InterveningAutoConfigService around the current service per handler, in a fixed order. Each
 * later wrap becomes an outer layer, so handlers added last see a call first.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.Factory
{
	public class AutoConfigServiceFactory : BaseServiceFactory
	{
		#region General
		public static AutoConfigService CreateService(IValueProvider<IHttpClient> httpClientProvider,
		                                              IValueProvider<Uri> baseUriProvider)
		{
			return new AutoConfigService(httpClientProvider, baseUriProvider);
		}

	    /// <summary>
	    /// Wraps the plain client and URI in ValueProvider instances and delegates to the
	    /// provider-based overload.
	    /// </summary>
	    public static AutoConfigService CreateService(IHttpClient httpClient, Uri baseUri)
	    {
	        return CreateService(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri));
	    }

	  /// <summary>
	  /// A null argument skips its layer. With every argument supplied, the order from innermost to
	  /// outermost is DRM, device update, authentication, device registration, backoff,
	  /// geolocation.
	  /// </summary>
	  public static IAutoConfigService CreateInterveningAutoConfigService(AutoConfigService autoConfigService,
        Bellelin.Core.Providers.IValueProvider<Task> drmClientUpdateTaskProvider = null, ICommand stbRegistrationCommand = null,
        ICommand<Error> authCommand = null, IValueProvider<Geolocation> geolocationProvider = null, ICommand updateDeviceCommand = null,
		ICommand<bool> registerCurrentDeviceCommand = null)
        {
			IAutoConfigService	service = new BridgingAutoConfigService (autoConfigService);

        if (drmClientUpdateTaskProvider != null)
        {
            service = GenerateInterveningAutoConfigService(service,
                CreateDrmRegistrationInterventionHandler<AutoConfigRequestParameters, AutoConfigResult>(
                  drmClientUpdateTaskProvider));
        }
        if (updateDeviceCommand != null)
        {
          service = GenerateInterveningAutoConfigService(service,
            CreateUpdateDeviceInterventionHandler<AutoConfigRequestParameters, AutoConfigResult>(updateDeviceCommand));
        }
        if (authCommand != null)
        {
          // service.AutoConfig is read before service is reassigned, so a reinvoked call runs
          // through the layers built so far, not through this layer or any outer one.
          service = GenerateInterveningAutoConfigService(service,
            CreateUnauthenticatedResponseInterventionHandler<AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>(
              service.AutoConfig, authCommand));
        }
				if(registerCurrentDeviceCommand != null)
				{
					service = GenerateInterveningAutoConfigService(service,
	                CreateUnregisteredDeviceResponseInterventionHandler<AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>(
	                  service.AutoConfig, registerCurrentDeviceCommand));
				}
				// The backoff layer is added whatever the arguments are. Its retries pass through
				// the authentication and registration layers below it.
				service = GenerateInterveningAutoConfigService(service,
            CreateExponentialBackoffInterventionHandler<AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>(
              service.AutoConfig));
        // When supplied, geolocation is outermost, so its reinvocation passes through backoff and
        // every inner layer.
        if (geolocationProvider != null)
        {
          service = GenerateInterveningAutoConfigService(service,
            CreateGeoLocationInterventionHandler<AutoConfigRequestParameters, AutoConfigResult, BTAHttpResponseAutoConfig>(geolocationProvider,
              service.AutoConfig));
        }
        return service;
      }

      protected static IAutoConfigService GenerateInterveningAutoConfigService(IAutoConfigService service, IInterventionHandler<AutoConfigRequestParameters, AutoConfigResult> autoConfigInterventionHandler)
      {
			return new InterveningAutoConfigService(service, autoConfigInterventionHandler);
      }
    #endregion    
  }
}
