/*
 * Picks an implementation of T by asking a value provider for the current consumption context,
 * then running the factory function that the dictionary maps to that context. The interface call
 * forwards to a protected virtual method, so subclasses can replace the lookup, the context source
 * or the map. The context is fetched again on every selection and nothing is cached.
 */
namespace Bellelin.TV.Application.Initializers.LiveTvService {
    using Bellelin.Core.ComponentSelection.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.LiveTV.API.InformationModel;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    public class ConsumptionContextBasedComponentSelector<T> : IComponentSelector<T> {
        public ConsumptionContextBasedComponentSelector( IDictionary<IConsumptionContext, Func<CancellationToken?, Task<T>>> resolutionFunctions, IValueProvider<IConsumptionContext> consumptionContextProvider ) {
            this.ResolutionFunctions = resolutionFunctions ?? throw new ArgumentNullException( "resolutionFunctions" );
            this.ConsumptionContextProvider = consumptionContextProvider ?? throw new ArgumentNullException( "consumptionContextProvider" );
        }


        protected virtual IDictionary<IConsumptionContext, Func<CancellationToken?, Task<T>>> ResolutionFunctions { get; }
        protected virtual IValueProvider<IConsumptionContext> ConsumptionContextProvider { get; }

        protected virtual Task<IConsumptionContext> GetConsumptionContext() {
            // No cancellation token is passed, so the caller's token cannot cancel fetching the
            // context; it only reaches the chosen factory.
            return this.ConsumptionContextProvider.GetValue( default( CancellationToken? ) );
        }
        protected virtual async Task<T> SelectComponent( CancellationToken? cancellationToken ) {
            IDictionary<IConsumptionContext, Func<CancellationToken?, Task<T>>> resolutionFunctions = this.ResolutionFunctions;
            IConsumptionContext consumptionContext = await this.GetConsumptionContext().ConfigureAwait( continueOnCapturedContext: false );
            // The indexer throws KeyNotFoundException when the context has no entry, and matching
            // follows the dictionary's key equality.
            return await resolutionFunctions[ consumptionContext ]( cancellationToken ).ConfigureAwait( continueOnCapturedContext: false );
        }

        Task<T> IComponentSelector<T>.SelectComponent( CancellationToken? cancellationToken ) {
            return this.SelectComponent( cancellationToken );
        }
    }
}
