using Bellelin.TV.BEPContentManagement.Model;

namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// A tile action with a context.
    /// </summary>
    /// <typeparam name="TContext">The mentioned context.</typeparam>
    public interface IAction<out TContext> : IAction
        where TContext : IActionContext
    {
        /// <summary>
        /// Provides context for the action.
        /// </summary>
        TContext Context { get; }
    }
}
