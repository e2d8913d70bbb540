using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// ResponseHandlingCreditsService is a DecoratorPattern class for the Credits Service
	/// and an injection of IResponseHandler in the method GetCredits
	/// The prototype for GetCredits and return type are identical to Credits Service
	/// </summary>
	public class ResponseHandlingCreditsService : IDecoratorPattern<ICreditsService>, ICreditsService
	{
		public virtual ICreditsService DecoratedObject { get; }

		protected virtual IHandlerInjector HandlerInjector { get; }

		public ResponseHandlingCreditsService
			(ICreditsService decoratedObject,
			IHandlerInjector handlerInjector)
		{
			// Null dependencies are rejected at construction; both properties are get-only
			// afterwards, so the decorator never changes what it wraps.
			this.DecoratedObject = decoratedObject ??
					throw new ArgumentNullException(nameof(decoratedObject));
			this.HandlerInjector = handlerInjector ??
					throw new ArgumentNullException(nameof(handlerInjector));
		}

		protected virtual Task<GetCreditsResult> GetCredits
			(GetCreditsRequestParameters requestParameters,
			CancellationToken? cancellationToken)
		{
			// Unlike the other wrappers, this call forwards the cancellation token, so the
			// injector overload used here accepts a nullable token alongside the request
			// parameters.
			return HandlerInjector.StartAndInjectHandler<GetCreditsResult, GetCreditsRequestParameters, BTAHttpResponseGetCredits>
				(DecoratedObject.GetCredits, requestParameters, cancellationToken);
		}
		
		/// <summary>
		/// Interface callers reach the protected virtual method, which lets subclasses change
		/// handling without reimplementing the interface.
		/// </summary>
		Task<GetCreditsResult> ICreditsService.GetCredits(
			GetCreditsRequestParameters requestParameters,
			CancellationToken? cancellationToken)
		{
			return GetCredits(requestParameters, cancellationToken);
		}
	}
}
