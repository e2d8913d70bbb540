/*
 * Base for IWishListService decorators. GetWishList forwards to a wrapped instance that must be
 * non-null at construction, and the explicitly implemented IDecorator.DecoratedObject returns that
 * same instance, sidestepping the name clash with the protected property.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class DecoratingWishListService : BaseWishListService, IDecorator<IWishListService>
	{
		public DecoratingWishListService(IWishListService decoratedObject)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
		}

		protected IWishListService DecoratedObject { get; }

		protected override Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters)
		{
			return DecoratedObject.GetWishList(requestParameters);
		}

		IWishListService IDecorator<IWishListService>.DecoratedObject => DecoratedObject;
	}
}
