/*
 * Wraps a delegate as a factory, with or without a context. Each Create call invokes the delegate
 * anew, so nothing is cached and the delegate's exceptions reach the caller.
 */
using System;

namespace Bellelin.Core.FactoryPattern {

    public class FuncToFactoryAdapter<TInstance> : IFactory<TInstance> {
        public FuncToFactoryAdapter(Func<TInstance> factoryDelegate) {
            // Rejecting null here lets Create invoke the delegate without a check.
            this.FactoryDelegate = factoryDelegate ?? throw new ArgumentNullException(nameof(factoryDelegate));
        }

        protected virtual Func<TInstance> FactoryDelegate { get; }

        protected virtual TInstance Create() {
            return this.FactoryDelegate.Invoke();
        }

        TInstance IFactory<TInstance>.Create() {
            return this.Create();
        }
    }

    public class FuncToFactoryAdapter<TContext, TInstance> : IFactory<TContext, TInstance> {

        public FuncToFactoryAdapter(Func<TContext, TInstance> factoryDelegate) {
            this.FactoryDelegate = factoryDelegate ?? throw new ArgumentNullException(nameof(factoryDelegate));
        }

        protected virtual Func<TContext, TInstance> FactoryDelegate { get; }

        protected virtual TInstance Create(TContext context) {
            // The context is passed to the delegate unchanged, null included.
            return this.FactoryDelegate.Invoke(context);
        }

        TInstance IFactory<TContext, TInstance>.Create(TContext context) {
            return this.Create(context);
        }
    }
}
