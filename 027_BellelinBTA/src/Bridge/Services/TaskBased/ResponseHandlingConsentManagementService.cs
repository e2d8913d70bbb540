using System;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// ResponseHandlingConsentManagementService is a DecoratorPattern class for the ConsentManagement Service.
	/// Allows the injections of a IResponseHandler in all Services method
	/// The prototypes and the return types are identical to ConsentManagement Service
	/// </summary>
	public class ResponseHandlingConsentManagementService : IDecoratorPattern<IConsentManagementService>, IConsentManagementService
	{
		public virtual IConsentManagementService DecoratedObject { get; private set; }

		public virtual IHandlerInjector HandlerInjector { get; private set; }

		public ResponseHandlingConsentManagementService(IConsentManagementService decoratedObject, IHandlerInjector handlerInjector)
		{
			// Both dependencies are required; a null fails here at construction rather than on the
			// first call.
			this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			this.HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <summary>
		/// Explicit implementation, so these methods are reachable only through the interface
		/// reference, never through the class type.
		/// </summary>
		Task<GetConsentsResult> IConsentManagementService.GetConsents(GetConsentsRequestParameters requestParameters)
		{
			// The third type argument names the raw response type the injected handler expects; it
			// must match the type the decorated call produces, so changing either side means
			// changing both.
			return HandlerInjector.StartAndInjectHandler<GetConsentsResult, GetConsentsRequestParameters, BTAHttpResponseGetConsents >
				(DecoratedObject.GetConsents, requestParameters);
		}

		Task<SetConsentResult> IConsentManagementService.SetConsent(SetConsentRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<SetConsentResult, SetConsentRequestParameters, BTAHttpResponseSetConsent >
				(DecoratedObject.SetConsent, requestParameters);
		}

	}
}
