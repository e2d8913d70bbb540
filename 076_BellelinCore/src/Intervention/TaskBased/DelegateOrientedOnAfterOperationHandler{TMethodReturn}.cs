/*
 * Turns a caller-supplied function into the typed after-operation step: the base interface method
 * calls the override below, which hands the operation's result and the token to that function and
 * returns its task unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public class DelegateOrientedOnAfterOperationHandler<TMethodReturn>
        : BaseOnAfterOperationInterventionHandler<TMethodReturn>
    {
        private Func<TMethodReturn, CancellationToken?, Task<TMethodReturn>> _OnAfterOperationDelegate;

        public DelegateOrientedOnAfterOperationHandler(Func<TMethodReturn, CancellationToken?, Task<TMethodReturn>> onAfterOperationDelegate)
        {
            // A null function throws here, not later.
            _OnAfterOperationDelegate = onAfterOperationDelegate
                ?? throw new ArgumentNullException(nameof(onAfterOperationDelegate));
        }

        protected override Task<TMethodReturn> OnAfterOperation(TMethodReturn resultOfOperation, CancellationToken? token)
            => _OnAfterOperationDelegate(resultOfOperation, token);
    }
}
