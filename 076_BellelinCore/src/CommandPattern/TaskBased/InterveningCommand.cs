using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    /// <summary>
    /// Represents a type that allows specific operations to be intervened.
    /// </summary>
    public class InterveningCommand : BaseIntervener<ICommand>, ICommand
    {
        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="InterveningCommand"/> class.
        /// </summary>
        /// <param name="componentToInterveneUpon">The <see cref="ICommand"/> associated with this intervener.</param>
        /// <param name="interventionHandler">The <see cref="IInterventionHandler"/> responsible for handling intervention.</param>
        public InterveningCommand(ICommand componentToInterveneUpon, IInterventionHandler interventionHandler)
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
        protected override Task PerformOperationOnCallee(CancellationToken? token)
        {
            // This is the inner command's real work, which the intervention handler runs in the
            // base class. The token is passed through unchanged, including null.
            return ComponentBeingIntervenedUpon.Execute(token);
        }

        #endregion

        #region ICommand

        /// <summary>
        /// Subclasses override this to change behaviour. The explicit interface member always
        /// routes through here, so an override also applies to calls made through ICommand.
        /// </summary>
        protected virtual Task Execute(CancellationToken? cancellationToken)
        {
            // The base intervener decides whether and how the wrapped command runs. This class
            // does not call it directly.
            return DoIntervention(cancellationToken);
        }

        /// <summary>
        /// The explicit implementation keeps Execute off the public surface of the class while
        /// still satisfying ICommand.
        /// </summary>
        Task ICommand.Execute(CancellationToken? cancellationToken)
        {
            return Execute(cancellationToken);
        }

        #endregion
    }
}
