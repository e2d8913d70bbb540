/*
 * Wraps another task-based airing service so that each airing-service call is reported to an
 * operation tracer. Each interface method is implemented explicitly and forwards to a protected
 * virtual method of the same name, which subclasses can override. That method turns its arguments
 * into name/value string pairs and wraps the call to the decorated service in a local function. It
 * hands both to the tracer, along with the method name, the decorated service's runtime type and
 * the caller's token, and returns the tracer's task unchanged. The decorated service and the
 * tracer are fixed at construction and shared by all calls.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Core.Diagnostics.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DomainModel = Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public class TracingTaskBasedAiringService : TaskBased.IAiringService, IDecorator<TaskBased.IAiringService>
    {
        public TracingTaskBasedAiringService(TaskBased.IAiringService serviceToBeDecorated, IOperationTracer operationTracer)
        {
            // Both dependencies are required. A null for either fails construction at once rather
            // than on the first traced call.
            DecoratedService = serviceToBeDecorated ?? throw new ArgumentNullException(nameof(serviceToBeDecorated));
            OperationTracer = operationTracer ?? throw new ArgumentNullException(nameof(operationTracer));
        }

        /// <summary>
        /// Exposes the wrapped service only through the decorator contract, so code that unwraps
        /// decorators can reach it without the class publishing it.
        /// </summary>
        TaskBased.IAiringService IDecorator<TaskBased.IAiringService>.DecoratedObject => DecoratedService;
        protected TaskBased.IAiringService DecoratedService { get; }
        protected IOperationTracer OperationTracer { get; }

        protected virtual Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> GetCurrentAiring(
            DomainModel.IChannel channel,
            CancellationToken? cancellationToken)
        {
            // Parameters are built before tracing starts, so a null channel throws here,
            // synchronously, instead of inside the returned task.
            var parameters = new Tuple<string, string>[]
            {
                new Tuple<string, string>("channel", channel.Id.ToString())
            };

            // The local function captures the arguments and is handed to the tracer. It passes
            // default to the decorated service, so the caller's token reaches only the tracer.
            Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> traceAction()
            {
                return DecoratedService.GetCurrentAiring(channel, cancellationToken: default);
            }

            // GetCallerMemberName is evaluated inside this method, so the traced name is
            // "GetCurrentAiring" whether the call arrives through the interface or through an
            // override that calls base.
            return
                OperationTracer.TraceOperation(
                    GetCallerMemberName(),
                    DecoratedService.GetType(),
                    traceAction,
                    cancellationToken,
                    parameters);
        }

        /// <summary>
        /// Explicit implementation keeps the interface method off the class's public surface and
        /// routes it through the virtual method, so a subclass override also applies to calls made
        /// via the interface.
        /// </summary>
        Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> TaskBased.IAiringService.GetCurrentAiring(
            DomainModel.IChannel channel,
            CancellationToken? cancellationToken)
        {
            return GetCurrentAiring(channel, cancellationToken);
        }

        protected virtual Task<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>> GetCurrentAirings(
            ICollection<DomainModel.IChannel> channels,
            CancellationToken? cancellationToken)
        {
            // Channel ids are joined with semicolons; for example, channels with ids 3 and 7 give
            // "3;7". An empty collection gives an empty string, and a null collection throws
            // before tracing.
            var parameters = new Tuple<string, string>[]
            {
                new Tuple<string, string>("channels", string.Join(";", channels.Select(c => c.Id)))
            };

            Task<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>> traceAction()
            {
                return DecoratedService.GetCurrentAirings(channels, cancellationToken: default);
            }

            return
                OperationTracer.TraceOperation(
                    GetCallerMemberName(),
                    DecoratedService.GetType(),
                    traceAction,
                    cancellationToken,
                    parameters);
        }

        Task<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>> TaskBased.IAiringService.GetCurrentAirings(
            ICollection<DomainModel.IChannel> channels,
            CancellationToken? cancellationToken)
        {
            return GetCurrentAirings(channels, cancellationToken);
        }

        protected virtual Task<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>> GetAirings(
            ICollection<DomainModel.IChannel> channels,
            DateTime from,
            DateTime to,
            CancellationToken? cancellationToken)
        {
            // from and to are formatted with DateTime.ToString(), which follows the current
            // culture, so the same range can produce different trace text on differently
            // configured machines.
            var parameters = new Tuple<string, string>[]
            {
                new Tuple<string, string>("channels", string.Join(";", channels.Select(c => c.Id))),
                new Tuple<string, string>("from", from.ToString()),
                new Tuple<string, string>("to", to.ToString())
            };

            Task<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>> traceAction()
            {
                return DecoratedService.GetAirings(channels, from, to, cancellationToken: default);
            }

            // Both GetAirings overloads report the name "GetAirings". Only the parameter names
            // (channels, from and to, versus identifiers) tell the tracer which overload ran.
            return
                OperationTracer.TraceOperation(
                    GetCallerMemberName(),
                    DecoratedService.GetType(),
                    traceAction,
                    cancellationToken,
                    parameters);
        }

        Task<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>> TaskBased.IAiringService.GetAirings(
            ICollection<DomainModel.IChannel> channels,
            DateTime from,
            DateTime to,
            CancellationToken? cancellationToken)
        {
            return GetAirings(channels, from, to, cancellationToken);
        }

        protected virtual Task<IGetReplayableAiringResponse> GetPreviousReplayableAiring(DomainModel.IAiring currentAiring, CancellationToken? cancellationToken)
        {
            // The airing id is recorded as-is, and a null currentAiring throws here before
            // anything is traced.
            var parameters = new Tuple<string, string>[]
            {
                new Tuple<string, string>("currentAiring", currentAiring.Id)
            };

            Task<IGetReplayableAiringResponse> traceAction()
            {
                return DecoratedService.GetPreviousReplayableAiring(currentAiring, cancellationToken: default);
            }

            return
                OperationTracer.TraceOperation(
                    GetCallerMemberName(),
                    DecoratedService.GetType(),
                    traceAction,
                    cancellationToken,
                    parameters);
        }

        Task<IGetReplayableAiringResponse> TaskBased.IAiringService.GetPreviousReplayableAiring(
            DomainModel.IAiring currentAiring,
            CancellationToken? cancellationToken)
        {
            return GetPreviousReplayableAiring(currentAiring, cancellationToken);
        }

        protected virtual Task<IGetReplayableAiringResponse> GetNextReplayableAiring(DomainModel.IAiring currentAiring, CancellationToken? cancellationToken)
        {
            // Builds the same single parameter as GetPreviousReplayableAiring; only the decorated
            // method being called differs.
            var parameters = new Tuple<string, string>[]
            {
                new Tuple<string, string>("currentAiring", currentAiring.Id)
            };

            Task<IGetReplayableAiringResponse> traceAction()
            {
                return DecoratedService.GetNextReplayableAiring(currentAiring, cancellationToken: default);
            }

            return
                OperationTracer.TraceOperation(
                    GetCallerMemberName(),
                    DecoratedService.GetType(),
                    traceAction,
                    cancellationToken,
                    parameters);
        }

        Task<IGetReplayableAiringResponse> TaskBased.IAiringService.GetNextReplayableAiring(
            DomainModel.IAiring currentAiring,
            CancellationToken? cancellationToken)
        {
            return GetNextReplayableAiring(currentAiring, cancellationToken);
        }

        protected virtual Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> GetAiring(
            string id,
            CancellationToken? cancellationToken)
        {
            // The id is recorded unchanged, so a null id reaches the tracer as a null value
            // instead of throwing here.
            var parameters = new Tuple<string, string>[]
            {
                new Tuple<string, string>("id", id)
            };

            Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> traceAction()
            {
                return DecoratedService.GetAiring(id, cancellationToken: default);
            }

            return
                OperationTracer.TraceOperation(
                    GetCallerMemberName(),
                    DecoratedService.GetType(),
                    traceAction,
                    cancellationToken,
                    parameters);
        }

        Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> TaskBased.IAiringService.GetAiring(
            string id,
            CancellationToken? cancellationToken)
        {
            return GetAiring(id, cancellationToken);
        }

        protected virtual Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> GetAiring(
            BroadcastIdentifier identifier,
            CancellationToken? cancellationToken)
        {
            // Unlike the methods above, this overload records the token and also forwards it to
            // the decorated service. A token without a value formats as an empty string.
            var parameters = new Tuple<string, string>[]
            {
                new Tuple<string, string>("identifier", identifier.ToString()),
                new Tuple<string, string>("cancellationToken", cancellationToken.ToString())
            };

            Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> traceAction()
            {
                return DecoratedService.GetAiring(identifier, cancellationToken);
            }

            return
                OperationTracer.TraceOperation(
                    GetCallerMemberName(),
                    DecoratedService.GetType(),
                    traceAction,
                    cancellationToken,
                    parameters);
        }

        Task<DomainModel.IDomainModelResult<DomainModel.IAiring>> TaskBased.IAiringService.GetAiring(
            BroadcastIdentifier identifier,
            CancellationToken? cancellationToken)
        {
            return GetAiring(identifier, cancellationToken);
        }

        protected virtual Task<DomainModel.IDomainModelResult<IEnumerable<DomainModel.IAiring>>> GetAirings(
            IEnumerable<BroadcastIdentifier> identifiers,
            CancellationToken? cancellationToken)
        {
            // identifiers is enumerated here to build the trace text before the decorated service
            // receives the same sequence. Each identifier is formatted with its own ToString, and
            // the results are joined with semicolons.
            var parameters = new Tuple<string, string>[]
            {
                new Tuple<string, string> ("identifiers", string.Join(";", identifiers.Select(i => i.ToString()))),
                new Tuple<string, string>("cancellationToken", cancellationToken.ToString())
            };

            Task<DomainModel.IDomainModelResult<IEnumerable<DomainModel.IAiring>>> traceAction()
            {
                return DecoratedService.GetAirings(identifiers, cancellationToken);
            }

            return
                OperationTracer.TraceOperation(
                    GetCallerMemberName(),
                    DecoratedService.GetType(),
                    traceAction,
                    cancellationToken,
                    parameters);
        }

        Task<DomainModel.IDomainModelResult<IEnumerable<DomainModel.IAiring>>> TaskBased.IAiringService.GetAirings(
            IEnumerable<BroadcastIdentifier> broadcastIdentifiers,
            CancellationToken? cancellationToken)
        {
            // The interface's broadcastIdentifiers argument is passed on as the identifiers
            // parameter of the protected overload.
            return GetAirings(broadcastIdentifiers, cancellationToken);
        }

        /// <summary>
        /// The compiler fills callerMemberName with the name of the calling member, so callers
        /// leave the argument out. Passing a value explicitly replaces the name that gets traced.
        /// </summary>
        protected string GetCallerMemberName([CallerMemberName] string callerMemberName = "")
        {
            return callerMemberName;
        }
    }
}
