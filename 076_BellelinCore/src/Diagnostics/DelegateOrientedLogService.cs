/*
 * Adapts a caller-supplied Action into a log service, so each Log call passes its context straight
 * to that delegate.
 */
using System;

namespace Bellelin.Core.Diagnostics {

    public class DelegateOrientedLogService<TContext> : BaseLogService<TContext> {
        private readonly Action<TContext> _LogDelegate;

        public DelegateOrientedLogService(Action<TContext> logDelegate) {
            // A null delegate is rejected here, so Log never has to check it.
            this._LogDelegate = logDelegate ?? throw new ArgumentNullException(nameof(logDelegate));
        }

        protected override void Log(TContext context) {
            this._LogDelegate.Invoke(context);
        }
    }
}
