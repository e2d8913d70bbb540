/*
 * Wraps another IDrmClientRegistrationService so that each of its four calls is routed through an
 * IHandlerInjector instead of being invoked directly. Each interface method hands three things to
 * StartAndInjectHandler: the wrapped object's matching method, the request parameters and the
 * optional token. The third type argument of that call names the BTA HTTP response type for the
 * operation, and the resulting task is returned unchanged. The wrapped service and the injector
 * are fixed at construction, since their setters are private and only the constructor assigns
 * them.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
	/// Defines a class that does something after receiving a response from Intended IDrmClientRegistrationService instances. Implements Decorator pattern for IDrmClientRegistrationService.
    /// </summary>
	[Obsolete("06/01/2020: Use InterveningDrmClientRegistrationService instead.")]
	public class ResponseHandlingDrmClientRegistrationService :
		Bellelin.Core.IDecoratorPattern<IDrmClientRegistrationService>,
		IDrmClientRegistrationService
    {
		/// <summary>
		/// Both arguments are required; a null one throws ArgumentNullException and no instance is
		/// produced.
		/// </summary>
		public ResponseHandlingDrmClientRegistrationService(IDrmClientRegistrationService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <summary>
		/// Virtual, so a subclass may return a different target. The methods below read this
		/// property on each call, so the delegate they pass is bound to whatever it returns at that
		/// moment.
		/// </summary>
		public virtual IDrmClientRegistrationService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		Task<GetDrmClientRegistrationsResult> IDrmClientRegistrationService.GetDrmClientRegistrations(Bellelin.BTA.Services.GetDrmClientRegistrationsRequestParameters requestParameters, CancellationToken? token)
		{
			// There is no await here: the task from StartAndInjectHandler is returned as is, and
			// an exception thrown synchronously by that call reaches the caller directly rather
			// than inside a task.
			return HandlerInjector.StartAndInjectHandler<GetDrmClientRegistrationsResult, Bellelin.BTA.Services.GetDrmClientRegistrationsRequestParameters, BTAHttpResponseGetDrmClientRegistrations>(
				DecoratedObject.GetDrmClientRegistrations,
				requestParameters,
				token);
		}

		Task<RegisterDrmClientResult> IDrmClientRegistrationService.RegisterDrmClient(Bellelin.BTA.Services.RegisterDrmClientRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<RegisterDrmClientResult, Bellelin.BTA.Services.RegisterDrmClientRequestParameters, BTAHttpResponseRegisterDrmClient>(
				DecoratedObject.RegisterDrmClient,
				requestParameters,
				token);
		}

		Task<UnregisterDrmClientResult> IDrmClientRegistrationService.UnregisterDrmClient(Bellelin.BTA.Services.UnregisterDrmClientRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<UnregisterDrmClientResult, Bellelin.BTA.Services.UnregisterDrmClientRequestParameters, BTAHttpResponseUnregisterDrmClient>(
				DecoratedObject.UnregisterDrmClient,
				requestParameters,
				token);
		}

		Task<UpdateDrmClientRegistrationResult> IDrmClientRegistrationService.UpdateDrmClientRegistration(Bellelin.BTA.Services.UpdateDrmClientRegistrationRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<UpdateDrmClientRegistrationResult, Bellelin.BTA.Services.UpdateDrmClientRegistrationRequestParameters, BTAHttpResponseUpdateDrmClientRegistration>(
				DecoratedObject.UpdateDrmClientRegistration,
				requestParameters,
				token);
		}

		/// <summary>
		/// Explicit implementation of the decorator interface, returning the same object as the
		/// public property, including any override of it.
		/// </summary>
		IDrmClientRegistrationService Bellelin.Core.IDecoratorPattern<IDrmClientRegistrationService>.DecoratedObject => DecoratedObject;
	}
}
