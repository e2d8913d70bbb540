/*
 * Decorates an IDrmClientRegistrationService so each of its four operations runs through an
 * IHandlerInjector. Every explicit interface member passes the wrapped service's matching method,
 * as a delegate, to StartAndInjectHandler with the request parameters. It then returns the
 * injector's task. The wrapped service and the injector are fixed by the constructor and shared by
 * all calls.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// ResponseHandlingDrmClientRegistrationService is a DecoratorPattern class for the DrmClientRegistration Service
	/// and an injection of IResponseHandler in all method 
	/// The prototypes and the return types are identical to DrmClientRegistration Service
	/// </summary>
	public class ResponseHandlingDrmClientRegistrationService
		: IDecoratorPattern<IDrmClientRegistrationService>, IDrmClientRegistrationService
	{
		/// <summary>
		/// Virtual and read on each call, so a subclass override redirects every operation; only
		/// the constructor assigns it through the private setter.
		/// </summary>
		public virtual IDrmClientRegistrationService DecoratedObject { get; private set; }

		public virtual IHandlerInjector HandlerInjector { get; private set; }

		public ResponseHandlingDrmClientRegistrationService(IDrmClientRegistrationService decoratedObject, IHandlerInjector handlerInjector)
		{
			// A null argument throws ArgumentNullException here, so both properties are non-null
			// by the time any operation runs.
			this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			this.HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}


		Task<GetDrmClientRegistrationsResult> IDrmClientRegistrationService.GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters)
		{
			// The third type argument names the response type the injector pairs with this call;
			// the wrapped method goes in uninvoked, so the injector decides when it runs.
			return HandlerInjector.StartAndInjectHandler<GetDrmClientRegistrationsResult, GetDrmClientRegistrationsRequestParameters, BTAHttpResponseGetDrmClientRegistrations >
				(DecoratedObject.GetDrmClientRegistrations, requestParameters);
		}

		Task<RegisterDrmClientResult> IDrmClientRegistrationService.RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<RegisterDrmClientResult, RegisterDrmClientRequestParameters, BTAHttpResponseRegisterDrmClient >
				(DecoratedObject.RegisterDrmClient, requestParameters);
		}

		Task<UnregisterDrmClientResult> IDrmClientRegistrationService.UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<UnregisterDrmClientResult, UnregisterDrmClientRequestParameters, BTAHttpResponseUnregisterDrmClient >
				(DecoratedObject.UnregisterDrmClient, requestParameters);
		}

		Task<UpdateDrmClientRegistrationResult> IDrmClientRegistrationService.UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<UpdateDrmClientRegistrationResult, UpdateDrmClientRegistrationRequestParameters, BTAHttpResponseUpdateDrmClientRegistration >
				(DecoratedObject.UpdateDrmClientRegistration, requestParameters);
		}

	}
}
