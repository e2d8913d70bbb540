using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based consent management service decorator that can decorate any consent management service and serves as the base for other
	/// consent management service decorators.
	/// </summary>
	public abstract class DecoratingConscentManagementService : BaseConsentManagementService, IDecorator<IConsentManagementService>
	{
		// Constructors
		public DecoratingConscentManagementService(IConsentManagementService decoratedObject)
		{
			// The decorated service is required; a null argument throws here.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		// Properties
		public IConsentManagementService DecoratedObject { get; }

		// Methods
		protected override Task<GetConsentsResult> GetConsents(GetConsentsRequestParameters requestParameters)
		{
			// Default pass-through that derived decorators may override.
			return DecoratedObject.GetConsents(requestParameters);
		}

		protected override Task<SetConsentResult> SetConsent(SetConsentRequestParameters requestParameters)
		{
			return DecoratedObject.SetConsent(requestParameters);
		}

		// IDecorator<T> Members
		IConsentManagementService IDecorator<IConsentManagementService>.DecoratedObject => DecoratedObject;
	}
}
