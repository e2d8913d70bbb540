/*
 * Holds a required context of type TContext, which subclasses reach through the protected property
 * and IAction<TContext> callers reach through the explicit interface implementation.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using System;

    internal class ContextualAction<TContext> : IAction<TContext>
        where TContext : IActionContext
    {
        internal ContextualAction(TContext context)
        {
            if (context is null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            Context = context;
        }

        /// <inheritdoc/>
        protected TContext Context { get; }

        /// <inheritdoc/>
        TContext IAction<TContext>.Context
            => Context;
    }
}
