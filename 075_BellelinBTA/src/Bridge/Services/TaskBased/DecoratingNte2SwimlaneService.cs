/*
 * Abstract pass-through wrapper around another INte2SwimlaneService. By default the operation
 * forwards unchanged, so subclasses override it only to add behaviour. The wrapped object is also
 * exposed through IDecorator.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class DecoratingNte2SwimlaneService : BaseNte2SwimlaneService, IDecorator<INte2SwimlaneService>
    {
        public DecoratingNte2SwimlaneService(INte2SwimlaneService swimlaneServiceToDecorate)
        {
            DecoratedObject = swimlaneServiceToDecorate ?? throw new ArgumentNullException(nameof(swimlaneServiceToDecorate));
        }

        protected INte2SwimlaneService DecoratedObject { get; }

        protected override Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedObject.GetNte2Swimlane(requestParameters, cancellationToken);
        }

        /// <summary>
        /// Explicit IDecorator member that returns the same instance as the protected property,
        /// letting outside code walk a chain of decorators.
        /// </summary>
        INte2SwimlaneService IDecorator<INte2SwimlaneService>.DecoratedObject => DecoratedObject;
    }
}
