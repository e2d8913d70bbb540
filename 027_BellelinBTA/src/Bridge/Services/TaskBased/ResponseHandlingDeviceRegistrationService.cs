/*
 * Decorates an IDeviceRegistrationService so every operation runs through an IHandlerInjector.
 * Each explicit interface member hands the matching method of the wrapped service, as a delegate,
 * to StartAndInjectHandler together with the request parameters. It then returns the injector's
 * task unchanged. The wrapped service and the injector are set once in the constructor and shared
 * by all five calls.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// ResponseHandlingDeviceRegistrationService is a DecoratorPattern class for the DeviceRegistration Service
	/// and an injection of IResponseHandler in all method 
	/// The prototypes and the return types are identical to DeviceRegistration Service
	/// </summary>
	public class ResponseHandlingDeviceRegistrationService
		: IDecoratorPattern<IDeviceRegistrationService>, IDeviceRegistrationService
	{
		/// <summary>
		/// Read on every call, so a subclass that overrides this property changes which service the
		/// operations reach; the private setter means only the constructor assigns it.
		/// </summary>
		public virtual IDeviceRegistrationService DecoratedObject { get; private set; }

		/// <summary>
		/// Also virtual and read per call, so a subclass can supply a different injector for all
		/// five operations.
		/// </summary>
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		public ResponseHandlingDeviceRegistrationService(IDeviceRegistrationService decoratedObject, IHandlerInjector handlerInjector)
		{
			// These checks leave neither property null afterwards, so the operations need no
			// checks of their own; a null argument throws ArgumentNullException naming that
			// parameter.
			this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			this.HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}


		Task<GetDeviceRegistrationsResult> IDeviceRegistrationService.GetDeviceRegistrations(GetDeviceRegistrationsRequestParameters requestParameters)
		{
			// Type arguments give the result, the request parameter type and the response type
			// paired with this operation; DecoratedObject.GetDeviceRegistrations is passed without
			// being invoked, so the injector decides when the wrapped call runs.
			return HandlerInjector.StartAndInjectHandler<GetDeviceRegistrationsResult, GetDeviceRegistrationsRequestParameters, BTAHttpResponseGetDeviceRegistrations >
				(DecoratedObject.GetDeviceRegistrations, requestParameters);
		}

		Task<RegisterDeviceResult> IDeviceRegistrationService.RegisterDevice(RegisterDeviceRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<RegisterDeviceResult, RegisterDeviceRequestParameters, BTAHttpResponseRegisterDevice >
				(DecoratedObject.RegisterDevice, requestParameters);
		}

		Task<UnregisterDeviceResult> IDeviceRegistrationService.UnregisterDevice(UnregisterDeviceRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<UnregisterDeviceResult, UnregisterDeviceRequestParameters, BTAHttpResponseUnregisterDevice >
				(DecoratedObject.UnregisterDevice, requestParameters);
		}

		Task<UpdateDeviceResult> IDeviceRegistrationService.UpdateDevice(UpdateDeviceRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<UpdateDeviceResult, UpdateDeviceRequestParameters, BTAHttpResponseUpdateDevice >
				(DecoratedObject.UpdateDevice, requestParameters);
		}

		Task<GetDeviceListResult> IDeviceRegistrationService.GetDeviceList(GetDeviceListRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<GetDeviceListResult, GetDeviceListRequestParameters, BTAHttpResponseGetDeviceList >
				(DecoratedObject.GetDeviceList, requestParameters);
		}

	}
}
