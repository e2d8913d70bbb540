/*
 * Base classes whose explicit IFactory Create implementations forward to a protected abstract
 * Create, with or without a context argument.
 */
namespace Bellelin.Core.FactoryPattern {

    public abstract class BaseFactory<TInstance> : IFactory<TInstance> {

        protected abstract TInstance Create();

        TInstance IFactory<TInstance>.Create() {
            return this.Create();
        }
    }

    public abstract class BaseFactory<TContext, TInstance> : IFactory<TContext, TInstance> {

        protected abstract TInstance Create(TContext context);

        TInstance IFactory<TContext, TInstance>.Create(TContext context) {
            return this.Create(context);
        }
    }
}
