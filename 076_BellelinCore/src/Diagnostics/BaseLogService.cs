/*
 * Routes ILogService.Log calls to a protected abstract Log that each subclass implements.
 */
namespace Bellelin.Core.Diagnostics {

    public abstract class BaseLogService<TContext> : ILogService<TContext> {

        protected abstract void Log(TContext context);

        void ILogService<TContext>.Log(TContext context) {
            this.Log(context);
        }
    }
}
