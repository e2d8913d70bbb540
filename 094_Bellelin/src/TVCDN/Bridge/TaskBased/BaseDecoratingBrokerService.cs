/*
 * Base class for wrappers around another IBrokerService. The wrapped object is fixed at
 * construction and exposed through IDecorator. Both operations forward to it by default, so a
 * subclass overrides only the call it changes and calls base to continue down the chain.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    public abstract class BaseDecoratingBrokerService : BaseBrokerService, IDecorator<IBrokerService>
    {
        public BaseDecoratingBrokerService(IBrokerService decoratedObject)
        {
            // A null target fails construction, so the forwarding methods never have to check for
            // it.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        IBrokerService IDecorator<IBrokerService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// This property is virtual, so a subclass can change the object that the two operations
        /// forward to.
        /// </summary>
        protected virtual IBrokerService DecoratedObject { get; }

        protected override Task<IResult<ResponseGetAvailableBrokerVersions>> GetAvailableBrokerVersions(CancellationToken? token)
        {
            return DecoratedObject.GetAvailableBrokerVersions(token);
        }
        protected override Task<IResult<string>> GetBrokerDocument(string name, CancellationToken? token)
        {
            return DecoratedObject.GetBrokerDocument(name, token);
        }
    }
}
