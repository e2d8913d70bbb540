/*
 * Decorates an IUserInformationManagementService so that GetUserAccountInfo goes through
 * Intervention.TryPerformOperationWithIntervention, carrying the request, the optional
 * GetUserAccountInfoHandler and the wrapped service's method.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class InterveningUserInformationManagementService : DecoratingUserInformationManagementService
	{
		public InterveningUserInformationManagementService(IUserInformationManagementService decoratedObject, 
			IInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult> getUserAccountInfoHandler = null) 
			: base(decoratedObject)
		{
			// A null handler is allowed and stored unchanged.
			GetUserAccountInfoHandler = getUserAccountInfoHandler;
		}

		protected virtual IInterventionHandler<GetUserAccountInfoRequestParameters, GetUserAccountInfoResult> GetUserAccountInfoHandler { get; }

		protected override Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
		{
			// The wrapped method takes no token, so it is cast to a Func to give the method group
			// a concrete type, then passed through InterventionAdapterProvider.Adapt; the
			// intervention call gets no token.
			return Intervention.TryPerformOperationWithIntervention(requestParameters, GetUserAccountInfoHandler, InterventionAdapterProvider.Adapt((Func<GetUserAccountInfoRequestParameters, Task<GetUserAccountInfoResult>>) DecoratedObject.GetUserAccountInfo));
		}
	}
}
