/*
 * Decorates a swim lane service so that each access-point request and swim-lane-item request runs
 * through an operation tracer. Each trace is tagged with the calling member's name, the wrapped
 * service's concrete type and the call's arguments as name/value string pairs. The two
 * task-returning calls go to the task-based tracer, and the observable call goes to the separate
 * Core.Diagnostics tracer. Each tracer receives a lambda that invokes the base decorator
 * implementation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Core.Diagnostics.TaskBased;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    public class TracingSwimLaneService : SwimLaneServiceDecorator
    {
        public TracingSwimLaneService(ISwimLaneService serviceToTrace, IOperationTracer operationTracer,
            Core.Diagnostics.IOperationTracer syncOperationTracer) : base(serviceToTrace)
        {
            // Both tracers are required, so a null argument throws here instead of at the first
            // traced call.
            OperationTracer = operationTracer ?? throw new ArgumentNullException(nameof(operationTracer));
            SyncOperationTracer = syncOperationTracer ?? throw new ArgumentNullException(nameof(syncOperationTracer));
        }

        protected virtual IOperationTracer OperationTracer { get; }
        protected virtual Core.Diagnostics.IOperationTracer SyncOperationTracer { get; }

        protected override Task<IDomainModelResult<IList<IAccessPoint>>> GetAccessPoints(CancellationToken? token)
        {
            // A nullable token without a value formats as an empty string, so an absent token is
            // recorded as an empty value rather than causing a failure.
            Tuple<string, string>[] parameters = { new Tuple<string, string>(nameof(token), token.ToString()) };
            // CancellationToken.None is given to the tracer itself, while the caller's token still
            // reaches the base call through the lambda.
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(), () => base.GetAccessPoints(token), CancellationToken.None, parameters);
        }

        protected override Task<IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItems(ISwimLane swimLane,
            CancellationToken? token)
        {
            // swimLane.Id is read while the parameters are built, so a null swimLane throws here
            // before the base call runs.
            Tuple<string, string>[] parameters = {
                new Tuple<string, string>(nameof(swimLane), swimLane.Id.ToString()),
                new Tuple<string, string>(nameof(token), token.ToString())
            };
            return OperationTracer.TraceOperation(GetCaller(), DecoratedObject.GetType(),
                () => base.GetSwimLaneItems(swimLane, token), CancellationToken.None, parameters);
        }

        protected override IObservable<ISwimLaneItem> GetSwimLaneItemsObservable(ISwimLane swimLane,
            CancellationToken? token)
        {
            Tuple<string, string>[] parameters = {
                new Tuple<string, string>(nameof(swimLane), swimLane.Id.ToString()),
                new Tuple<string, string>(nameof(token), token.ToString())
            };
            return SyncOperationTracer.TraceOperation(
                GetCaller(),
                DecoratedObject.GetType(),
                () => base.GetSwimLaneItemsObservable(swimLane, token), parameters);
        }

        /// <summary>
        /// CallerMemberName makes the compiler pass in the calling member's name, for example
        /// "GetSwimLaneItems", so each trace is labelled with the overridden operation.
        /// </summary>
        private string GetCaller([CallerMemberName] string caller = "")
        {
            return caller;
        }
    }
}
