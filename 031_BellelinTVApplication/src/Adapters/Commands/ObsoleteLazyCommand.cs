/*
 * Wraps a Lazy ICommand so the real command is created only on the first CanExecute or Execute
 * call. Both calls then forward to that same cached instance, so creation cost or failure moves to
 * the first use rather than to construction.
 */
using Bellelin.Core.Commands;
using System;

namespace Bellelin.TV.Application.Adapters.Commands
{
    [Obsolete("2019-05-07 Will be removed together with the ICommand")]
    public class ObsoleteLazyCommand<TContext, TResult> : ICommand<TContext, TResult>
    {
        #region Constructors

        public ObsoleteLazyCommand(Lazy<ICommand<TContext, TResult>> lazyCommand)
        {
            LazyCommand = lazyCommand ?? throw new ArgumentNullException(nameof(lazyCommand));
        }
        /// <summary>
        /// The Lazy(Func) constructor uses ExecutionAndPublication mode, so the factory runs at
        /// most once even under concurrent first calls. If the factory throws, that Lazy caches the
        /// exception and rethrows it on later accesses.
        /// </summary>
        public ObsoleteLazyCommand(Func<ICommand<TContext, TResult>> lazyCommandFunc) : this(new Lazy<ICommand<TContext, TResult>>(lazyCommandFunc))
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Virtual, so a subclass can supply a different Lazy; when it does, the one passed to the
        /// constructor is ignored.
        /// </summary>
        protected virtual Lazy<ICommand<TContext, TResult>> LazyCommand { get; }

        #endregion
        
        #region Explicit Implementations

        bool ICommand<TContext, TResult>.CanExecute(TContext parameter)
        {
            return LazyCommand.Value.CanExecute(parameter);
        }
        TResult ICommand<TContext, TResult>.Execute(TContext parameter)
        {
            return LazyCommand.Value.Execute(parameter);
        }

        #endregion
    }
}
