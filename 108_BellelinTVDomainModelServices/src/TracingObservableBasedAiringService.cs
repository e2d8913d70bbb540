/*
 * Wraps an observable airing service so that each call goes through an IOperationTracer. Every
 * method builds pairs of parameter name and ToString text, takes its own method name through
 * GetCallerMemberName and the wrapped service's runtime type, and hands these to TraceOperation
 * together with a delegate that performs the real call; the tracer's result is returned as is.
 * Interface members are explicit and forward to protected virtual methods, so a subclass can
 * change what is traced for one operation. Neither the wrapped service nor the tracer can be
 * replaced after construction.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.Core.Diagnostics;
using Bellelin.TV.DomainModel;
using IObservableBasedAiringService = Bellelin.TV.DomainModelServices.Observable.IAiringService;
namespace Bellelin.TV.DomainModelServices
{
    public class TracingObservableBasedAiringService : IObservableBasedAiringService, IDecorator<IObservableBasedAiringService>
    {
        /// <summary>
        /// Both dependencies are required; a null throws ArgumentNullException, so later calls need
        /// no null checks.
        /// </summary>
        public TracingObservableBasedAiringService(IObservableBasedAiringService serviceToBeTraced, IOperationTracer operationTracer)
        {
            DecoratedService = serviceToBeTraced ?? throw new ArgumentNullException(nameof(serviceToBeTraced));
            OperationTracer = operationTracer ?? throw new ArgumentNullException(nameof(operationTracer));
        }
        protected virtual IObservableBasedAiringService DecoratedService
        {
            get;
        }
        protected virtual IOperationTracer OperationTracer
        {
            get;
        }
        protected virtual IObservable<IAiring> GetCurrentAiring(IChannel channel)
        {
            // channel must not be null, because ToString is called on it before the tracer is
            // reached; the wrapped service's call is not made here but handed over as a delegate.
            var observablesToTrace = new[] { Tuple.Create(nameof(channel), channel.ToString()) };
            return OperationTracer.TraceOperation(GetCallerMemberName(), DecoratedService.GetType(), () => DecoratedService.GetCurrentAiring(channel),observablesToTrace);
        }
        protected virtual IObservable<ICollection<IAiring>> GetCurrentAirings(ICollection<IChannel> channels)
        {
            var observablesToTrace = new[] { Tuple.Create(nameof(channels), channels.ToString()) };
            return OperationTracer.TraceOperation(GetCallerMemberName(), DecoratedService.GetType(), () => DecoratedService.GetCurrentAirings(channels), observablesToTrace);
        }
        protected virtual IObservable<ICollection<IAiring>> GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to)
        {
            // Three pairs are traced; the DateTime values are formatted by their parameterless
            // ToString with the current culture, so the traced text can differ between machines.
            var observablesToTrace = new[] { Tuple.Create(nameof(channels), channels.ToString()), Tuple.Create(nameof(from), from.ToString()), Tuple.Create(nameof(to), to.ToString()) };
            return OperationTracer.TraceOperation(GetCallerMemberName(), DecoratedService.GetType(), () => DecoratedService.GetAirings(channels, from, to), observablesToTrace);
        }
        protected virtual IObservable<IDomainModelResult<ICollection<IAiring>>> GetDomainModelResultAirings(ICollection<IChannel> channels, DateTime from, DateTime to)
        {
            var observablesToTrace = new[] { Tuple.Create(nameof(channels), channels.ToString()), Tuple.Create(nameof(from), from.ToString()), Tuple.Create(nameof(to), to.ToString()) };
            return OperationTracer.TraceOperation(GetCallerMemberName(), DecoratedService.GetType(), () => DecoratedService.GetDomainModelResultAirings(channels, from, to), observablesToTrace);
        }
        protected virtual IObservable<IGetReplayableAiringResponse> GetPreviousReplayableAiring(IAiring currentAiring)
        {
            // currentAiring must be non-null for the same reason, and its ToString text is what
            // identifies it in the trace.
            var observablesToTrace = new[] { Tuple.Create(nameof(currentAiring), currentAiring.ToString()) };
            return OperationTracer.TraceOperation(GetCallerMemberName(), DecoratedService.GetType(), () => DecoratedService.GetPreviousReplayableAiring(currentAiring), observablesToTrace);
        }
        protected virtual IObservable<IGetReplayableAiringResponse> GetNextReplayableAiring(IAiring currentAiring)
        {
            var observablesToTrace = new[] { Tuple.Create(nameof(currentAiring), currentAiring.ToString()) };
            return OperationTracer.TraceOperation(GetCallerMemberName(), DecoratedService.GetType(), () => DecoratedService.GetNextReplayableAiring(currentAiring), observablesToTrace);
        }
        /// <summary>
        /// With no argument the compiler fills in the calling member's name: called from GetAirings
        /// it returns "GetAirings", and called from a subclass override it returns that override's
        /// name. Passing an explicit value replaces it.
        /// </summary>
        protected string GetCallerMemberName([CallerMemberName]string callerMemberName="")
        {
            return callerMemberName;
        }
        /// <summary>
        /// The explicit members route interface calls to the virtual methods, so overrides in
        /// subclasses take effect for callers that hold the interface.
        /// </summary>
        IObservable<ICollection<IAiring>> IObservableBasedAiringService.GetCurrentAirings(ICollection<IChannel> channels)
        {
            return GetCurrentAirings(channels);
        }
        IObservable<ICollection<IAiring>> IObservableBasedAiringService.GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to)
        {
            return GetAirings(channels, from, to);
        }
        IObservable<IDomainModelResult<ICollection<IAiring>>> IObservableBasedAiringService.GetDomainModelResultAirings(ICollection<IChannel> channels, DateTime from, DateTime to)
        {
            return GetDomainModelResultAirings(channels, from, to);
        }
        IObservable<IAiring> IObservableBasedAiringService.GetCurrentAiring(IChannel channel)
        {
            return GetCurrentAiring(channel);
        }
        IObservable<IGetReplayableAiringResponse> IObservableBasedAiringService.GetPreviousReplayableAiring(IAiring currentAiring)
        {
            return GetPreviousReplayableAiring(currentAiring);
        }
        IObservable<IGetReplayableAiringResponse> IObservableBasedAiringService.GetNextReplayableAiring(IAiring currentAiring)
        {
            return GetNextReplayableAiring(currentAiring);
        }
        /// <summary>
        /// Exposes the wrapped service to code that unwraps decorators.
        /// </summary>
        IObservableBasedAiringService IDecorator<IObservableBasedAiringService>.DecoratedObject
        {
            get
            {
                return DecoratedService;
            }
        }
    }
}
