/*
 * Decorates a user information management service so GetUserAccountInfo goes through the
 * injector's StartAndInjectHandler instead of calling the decorated service directly. Both the
 * wrapped service and the injector are required and fixed at construction.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class ResponseHandlingUserInformationManagementService : IDecoratorPattern<IUserInformationManagementService>, IUserInformationManagementService
	{
		public virtual IUserInformationManagementService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }
		public ResponseHandlingUserInformationManagementService(IUserInformationManagementService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}
		Task<GetUserAccountInfoResult> IUserInformationManagementService.GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
		{
			// The decorated method is passed as a method group with the request parameters;
			// BTAHttpResponseGetUserAccountInfo is given as the response type and no token is
			// passed.
			return HandlerInjector.StartAndInjectHandler<GetUserAccountInfoResult, GetUserAccountInfoRequestParameters, BTAHttpResponseGetUserAccountInfo>
				(DecoratedObject.GetUserAccountInfo, requestParameters);
		}
	}
}
