/*
 * Serves as the base for swim lane service decorators. Each ISwimLaneService member is implemented
 * explicitly and forwards to a protected virtual, which in turn calls the wrapped service.
 * Subclasses override only the protected virtual they want to intercept, and every other call
 * passes through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    public abstract class SwimLaneServiceDecorator : ISwimLaneService, IDecorator<ISwimLaneService>
    {
        protected SwimLaneServiceDecorator(ISwimLaneService decoratedObject)
        {
            // A decorator cannot exist without an inner service, so the forwarding calls below use
            // DecoratedObject without a null check.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }


        protected virtual ISwimLaneService DecoratedObject { get; }


        protected virtual Task<IDomainModelResult<IList<IAccessPoint>>> GetAccessPoints(CancellationToken? token) =>
            DecoratedObject.GetAccessPoints(token);


        protected virtual Task<IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItems(ISwimLane swimLane, CancellationToken? token) =>
            DecoratedObject.GetSwimLaneItems(swimLane, token);


        protected virtual IObservable<ISwimLaneItem> GetSwimLaneItemsObservable(ISwimLane swimLane, CancellationToken? token) =>
            DecoratedObject.GetSwimLaneItemsObservable(swimLane, token);


        /// <summary>
        /// Lets code holding the IDecorator view reach the wrapped service, which subclasses only
        /// see through the protected property.
        /// </summary>
        ISwimLaneService IDecorator<ISwimLaneService>.DecoratedObject => DecoratedObject;

        Task<IDomainModelResult<IList<IAccessPoint>>> ISwimLaneService.GetAccessPoints(CancellationToken? token) => GetAccessPoints(token);

        Task<IDomainModelResult<IList<ISwimLaneItem>>> ISwimLaneService.GetSwimLaneItems(ISwimLane swimLane, CancellationToken? token) => GetSwimLaneItems(swimLane, token);

        IObservable<ISwimLaneItem> ISwimLaneService.GetSwimLaneItemsObservable(ISwimLane swimLane, CancellationToken? token) => GetSwimLaneItemsObservable(swimLane, token);
    }
}
