using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    /// <summary>
    /// Represents a type that allows operation execution results to be intervened.
    /// </summary>
    /// <typeparam name="TResult">The <see cref="Type"/> of result to intervene upon.</typeparam>
    public class InterveningCommand<TResult> : BaseParameterlessIntervener<ICommand<TResult>, TResult>, ICommand<TResult>
    {
        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="InterveningCommand{TResult}"/> class.
        /// </summary>
        /// <param name="componentToInterveneUpon">The <see cref="ICommand{TResult}"/> associated with this intervener.</param>
        /// <param name="interventionHandler">The <see cref="IParameterlessInterventionHandler{TResult}"/> responsible for handling intervention.</param>
        public InterveningCommand(ICommand<TResult> componentToInterveneUpon, IParameterlessInterventionHandler<TResult> interventionHandler)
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
        protected override Task<TResult> PerformOperationOnCallee(CancellationToken? cancellationToken)
        {
            // This is the wrapped command's own result. The handler may replace, observe or skip
            // it, but that is the base class's decision.
            return ComponentBeingIntervenedUpon.Execute(cancellationToken);
        }

        #endregion

        #region ICommand<TResult>

        /// <summary>
        /// This is the override point for subclasses. Calls made through ICommand&lt;TResult&gt;
        /// also land here, so overrides cannot be bypassed through the interface.
        /// </summary>
        protected virtual Task<TResult> Execute(CancellationToken? cancellationToken)
        {
            // The intervention pipeline produces the returned task, so the caller can receive a
            // result that differs from what the inner command returned.
            return DoIntervention(cancellationToken);
        }

        /// <summary>
        /// Explicit so that Execute is reachable only through the interface or through subclasses.
        /// </summary>
        Task<TResult> ICommand<TResult>.Execute(CancellationToken? cancellationToken)
        {
            return Execute(cancellationToken);
        }

        #endregion
    }
}
