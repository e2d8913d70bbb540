using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    /// <summary>
    /// Represents a type that allows specific operations to be intervened.
    /// </summary>
    /// <typeparam name="TContext">The <see cref="Type"/> of context to intervene upon.</typeparam>
    public class InterveningContextualCommand<TContext> : BaseIntervener<IContextualCommand<TContext>, TContext>, IContextualCommand<TContext>
    {
        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="InterveningContextualCommand{TContext}"/> class.
        /// </summary>
        /// <param name="componentToInterveneUpon">The <see cref="IContextualCommand{TContext}"/> associated with this intervener.</param>
        /// <param name="interventionHandler">The <see cref="IInterventionHandler{TContext}"/> responsible for handling intervention.</param>
        public InterveningContextualCommand(IContextualCommand<TContext> componentToInterveneUpon, IInterventionHandler<TContext> interventionHandler)
             : base(componentToInterveneUpon, interventionHandler)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Performs the operation of the component associated with the intervener.
        /// </summary>
        /// <param name="token">An optional <see cref="CancellationToken"/> that relates to the operation.</param>
        /// <returns>A <see cref="Task"/> that represents the operation.</returns>
        protected override Task PerformOperationOnCallee(TContext context, CancellationToken? token)
        {
            // The context and token reach the inner command exactly as received by the intervener.
            // The handler sees the same context.
            return ComponentBeingIntervenedUpon.Execute(context, token);
        }

        #endregion

        #region IContextualCommand<TContext>

        /// <summary>
        /// This is the override point. Both direct subclass calls and calls through the interface
        /// pass through this method.
        /// </summary>
        protected virtual Task Execute(TContext context, CancellationToken? cancellationToken)
        {
            // The base class chooses whether the inner command runs for this context.
            return DoIntervention(context, cancellationToken);
        }

        /// <summary>
        /// The explicit interface member only forwards here, so the virtual method stays the single
        /// entry point.
        /// </summary>
        Task IContextualCommand<TContext>.Execute(TContext context, CancellationToken? cancellationToken)
        {
            return Execute(context, cancellationToken);
        }

        #endregion
    }
}
