/*
 * Base for IUserInformationManagementService decorators: the wrapped instance must be non-null,
 * GetUserAccountInfo forwards to it unless a subclass overrides, and IDecorator.DecoratedObject
 * exposes it.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class DecoratingUserInformationManagementService : BaseUserInformationManagementService, IDecorator<IUserInformationManagementService>
	{
		public DecoratingUserInformationManagementService(IUserInformationManagementService decoratedObject)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		protected IUserInformationManagementService DecoratedObject { get; }

		protected override Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
		{
			return DecoratedObject.GetUserAccountInfo(requestParameters);
		}

		/// <summary>
		/// The explicit implementation avoids a clash with the protected property of the same name,
		/// which it simply returns.
		/// </summary>
		IUserInformationManagementService IDecorator<IUserInformationManagementService>.DecoratedObject => DecoratedObject;
	}
}
