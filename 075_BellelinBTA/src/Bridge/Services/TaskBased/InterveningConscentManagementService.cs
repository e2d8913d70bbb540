/*
 * Decorates an IConsentManagementService so that GetConsents and SetConsent go through
 * Intervention.TryPerformOperationWithIntervention, each with an optional handler. These consent
 * operations take no cancellation token, so each wrapped method is first adapted by
 * InterventionAdapterProvider.Adapt before being handed to the helper, and a null token is passed
 * explicitly.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based consent management service decorator that can intervene into calls to the consent management operations of any async-await 
	/// pattern-based consent management service.
	/// </summary>
	public class InterveningConscentManagementService : DecoratingConscentManagementService
	{
		// Constructors
		public InterveningConscentManagementService(IConsentManagementService decoratedObject,
			IInterventionHandler<GetConsentsRequestParameters, GetConsentsResult> getConsentsHandler = null,
			IInterventionHandler<SetConsentRequestParameters, SetConsentResult> setConsentHandler = null) : base(decoratedObject)
		{
			// Both handlers may be null, since they default to null and are stored without a
			// check.
			GetConsentsHandler = getConsentsHandler;
			SetConsentHandler = setConsentHandler;
		}

		// Properties
		protected virtual IInterventionHandler<GetConsentsRequestParameters, GetConsentsResult> GetConsentsHandler { get; }

		protected virtual IInterventionHandler<SetConsentRequestParameters, SetConsentResult> SetConsentHandler { get; }

		// Methods
		protected override Task<GetConsentsResult> GetConsents(GetConsentsRequestParameters requestParameters)
		{
			// The cast gives the null literal the type CancellationToken?, because a bare null
			// carries no type for the call to bind to.
			return Intervention.TryPerformOperationWithIntervention(requestParameters, GetConsentsHandler, InterventionAdapterProvider.Adapt<GetConsentsRequestParameters, GetConsentsResult>(DecoratedObject.GetConsents), (CancellationToken?)null);
		}

		protected override Task<SetConsentResult> SetConsent(SetConsentRequestParameters requestParameters)
		{
			return Intervention.TryPerformOperationWithIntervention(requestParameters, SetConsentHandler, InterventionAdapterProvider.Adapt<SetConsentRequestParameters, SetConsentResult>(DecoratedObject.SetConsent), (CancellationToken?)null);
		}
	}
}
