/*
 * Splits a contextual command into two parts that can be replaced separately: the check comes from
 * an execution-capable object and the run from the wrapped command. Through the base class,
 * interface calls to CanExecute land on ExecutionCapableObject and calls to Execute on
 * ContextualCommand. Both parts are also exposed as decorated objects through two IDecorator
 * interfaces. Subclasses can override either property or the fallback chooser.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.TV.Application.Commands
{
    public abstract class DecoratingContextualCommand<TContext, TResult>
        : BaseContextualCommand<TContext, TResult>
        , IDecorator<IContextualCommand<TContext, TResult>>
        , IDecorator<Bellelin.Core.CommandPattern.IExecutionCapable<TContext>>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingContextualCommand{TContext, TOutput}"/> class.
        /// </summary>
        /// <param name="contextualCommand">The contextual command.</param>
        /// <param name="executionCapableObject">The execution capable object.</param>
        /// <exception cref="System.ArgumentNullException">contextualCommand</exception>
        public DecoratingContextualCommand(IContextualCommand<TContext, TResult> contextualCommand
            , Bellelin.Core.CommandPattern.IExecutionCapable<TContext> executionCapableObject = null)
        {
            ContextualCommand       = contextualCommand         ?? throw new ArgumentNullException(nameof(contextualCommand));
            // When no checker is passed, the virtual GetExecutionCapable picks one; it runs inside
            // this constructor, so an override runs before the subclass constructor body has
            // executed.
            ExecutionCapableObject  = executionCapableObject    ?? this.GetExecutionCapable(contextualCommand);
        }

        #endregion // Constructor

        #region Methods

        protected virtual Bellelin.Core.CommandPattern.IExecutionCapable<TContext> GetExecutionCapable(IContextualCommand<TContext, TResult> contextualCommand)
        {
            // The wrapped command serves as its own check when it also implements the context
            // capability interface; otherwise an ExecutionCapable built with true lets every
            // context pass.
            return (contextualCommand as Bellelin.Core.CommandPattern.IExecutionCapable<TContext>) ?? new ExecutionCapable<TContext>(true);
        }

        protected virtual Bellelin.Core.CommandPattern.IExecutionCapable<TContext> ExecutionCapableObject { get; }

        protected virtual IContextualCommand<TContext, TResult> ContextualCommand { get; }

        protected override bool CanExecute(TContext context)
        {
            return ExecutionCapableObject.CanExecute(context);
        }

        /// <summary>
        /// The token, null included, is handed on unchanged, and CanExecute is not consulted on
        /// this path.
        /// </summary>
        protected override Task<TResult> Execute(TContext context, Nullable<CancellationToken> token)
        {
            return ContextualCommand.Execute(context, token);
        }

        Bellelin.Core.CommandPattern.IExecutionCapable<TContext> IDecorator<Bellelin.Core.CommandPattern.IExecutionCapable<TContext>>.DecoratedObject
        {
            get { return ExecutionCapableObject; }
        }

        IContextualCommand<TContext, TResult> IDecorator<IContextualCommand<TContext, TResult>>.DecoratedObject
        {
            get { return ContextualCommand; }
        }

        #endregion // Methods
    }
}
