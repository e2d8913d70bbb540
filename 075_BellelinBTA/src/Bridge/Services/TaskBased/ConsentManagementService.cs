/*
 * Bridges consent calls using the same layout as the other task-based services.
 * BaseConsentManagementService explicitly implements IConsentManagementService and forwards
 * GetConsents and SetConsent to protected abstract methods. BridgingConsentManagementService
 * implements those methods by calling a classic ConsentManagementService held from construction.
 * Neither operation takes a cancellation token, so only the request parameters are passed along.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based abstract implementation of <see cref="IConsentManagementService"/>.
	/// </summary>
	public abstract class BaseConsentManagementService : IConsentManagementService
	{
		// Constructors
		protected BaseConsentManagementService()
		{

		}

		// Methods
		protected abstract Task<GetConsentsResult> GetConsents(GetConsentsRequestParameters requestParameters);

		protected abstract Task<SetConsentResult> SetConsent(SetConsentRequestParameters requestParameters);

		// IConsentManagementService Members
		Task<GetConsentsResult> IConsentManagementService.GetConsents(GetConsentsRequestParameters requestParameters)
		{
			return GetConsents(requestParameters);
		}

		Task<SetConsentResult> IConsentManagementService.SetConsent(SetConsentRequestParameters requestParameters)
		{
			return SetConsent(requestParameters);
		}
	}

	/// <summary>
	/// Implements <see cref="IConsentManagementService"/> by bridging calls to a given classic consent management service.
	/// </summary>
	internal class BridgingConsentManagementService : BaseConsentManagementService
	{
		// Constructors
		public BridgingConsentManagementService(ConsentManagementService bridgedConsentManagementService)
		{
			// A null service throws ArgumentNullException here instead of failing later on the
			// first GetConsents or SetConsent call.
			BridgedConsentManagementService = bridgedConsentManagementService ?? throw new ArgumentNullException(nameof(bridgedConsentManagementService));
		}

		// Properties
		protected virtual ConsentManagementService BridgedConsentManagementService { get; }

		// Methods
		protected override Task<GetConsentsResult> GetConsents(GetConsentsRequestParameters requestParameters)
		{
			return BridgedConsentManagementService.GetConsents(requestParameters);
		}

		protected override Task<SetConsentResult> SetConsent(SetConsentRequestParameters requestParameters)
		{
			return BridgedConsentManagementService.SetConsent(requestParameters);
		}
	}
}
