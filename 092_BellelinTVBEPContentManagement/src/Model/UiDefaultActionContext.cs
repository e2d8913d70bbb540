using Bellelin.TV.BEPContentManagement.Model;

namespace Bellelin.TV.BEPContentManagement.Model
{
    /// <summary>
    /// The tile action.
    /// </summary>
    public class UiDefaultActionContext<TContext> : IActionContext
    {
        internal UiDefaultActionContext(TContext context)
        {
            // The null check must come first because TContext is unconstrained; for a value type
            // the comparison is always false, so such a context is never rejected.
            if (context == null)
            {
                throw new System.ArgumentNullException(nameof(context));
            }

            Context = context;
        }

        /// <summary>
        /// Provides the data to be passed when an action for a tile is being executed.
        /// </summary>
        public TContext Context { get; }
    }
}
