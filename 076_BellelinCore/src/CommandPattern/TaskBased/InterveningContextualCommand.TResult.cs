using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    /// <summary>
    /// Represents a type that allows operation execution results to be intervened.
    /// </summary>
    /// <typeparam name="TContext">The <see cref="Type"/> of context to intervene upon.</typeparam>
    /// <typeparam name="TResult">The <see cref="Type"/> of result to intervene upon.</typeparam>
    public class InterveningContextualCommand<TContext, TResult> : BaseIntervener<IContextualCommand<TContext, TResult>, TContext, TResult>,
        IContextualCommand<TContext, TResult>
    {
        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="InterveningContextualCommand{TContext, TResult}"/> class.
        /// </summary>
        /// <param name="componentToInterveneUpon">The <see cref="IContextualCommand{TContext, TResult}"/> associated with this intervener.</param>
        /// <param name="interventionHandler">The <see cref="IInterventionHandler{TContext, TResult}"/> responsible for handling intervention.</param>
        public InterveningContextualCommand(IContextualCommand<TContext, TResult> componentToInterveneUpon, IInterventionHandler<TContext, TResult> interventionHandler)
             : base(componentToInterveneUpon, interventionHandler)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// Performs the operation of the component associated with the intervener.
        /// </summary>
        /// <param name="cancellationToken">An optional <see cref="CancellationToken"/> that relates to the operation.</param>
        /// <returns>A <see cref="Task{TResult}"/> that represents the operation.</returns>
        protected override Task<TResult> PerformOperationOnCallee(TContext context, CancellationToken? cancellationToken)
        {
            // The inner command receives the same context and token the caller passed in.
            return ComponentBeingIntervenedUpon.Execute(context, cancellationToken);
        }

        #endregion

        #region IContextualCommand<TContext, TResult>

        /// <summary>
        /// Overridable entry point. Calls made through the interface are routed here as well.
        /// </summary>
        protected virtual Task<TResult> Execute(TContext context, CancellationToken? cancellationToken)
        {
            // The returned task comes from the intervention pipeline, so the handler may alter or
            // replace the result.
            return DoIntervention(context, cancellationToken);
        }

        /// <summary>
        /// Explicit so that Execute is not exposed on the class itself.
        /// </summary>
        Task<TResult> IContextualCommand<TContext, TResult>.Execute(TContext context, CancellationToken? cancellationToken)
        {
            return Execute(context, cancellationToken);
        }

        #endregion
    }
}
