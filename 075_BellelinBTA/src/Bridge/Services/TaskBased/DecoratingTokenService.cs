/*
 * Default ITokenService decorator whose GetToken forwards to a wrapped instance, fixed non-null at
 * construction. The protected property and the IDecorator member share the name DecoratedObject;
 * implementing the interface member explicitly lets both exist, and both return the same instance.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class DecoratingTokenService : BaseTokenService, IDecorator<ITokenService>
	{
		public DecoratingTokenService(ITokenService decoratedObject)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		protected ITokenService DecoratedObject { get; }

		protected override Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters)
		{
			return DecoratedObject.GetToken(requestParameters);
		}

		ITokenService IDecorator<ITokenService>.DecoratedObject => DecoratedObject;
	}
}
