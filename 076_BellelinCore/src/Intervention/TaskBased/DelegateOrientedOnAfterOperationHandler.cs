/*
 * Turns a caller-supplied function into the non-generic after-operation step: the base class's
 * interface method calls the override below, which passes the token straight to that function.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public class DelegateOrientedOnAfterOperationHandler : BaseOnAfterOperationInterventionHandler
    {
        private Func<CancellationToken?, Task> _OnAfterOperationDelegate;

        public DelegateOrientedOnAfterOperationHandler(Func<CancellationToken?, Task> onAfterOperationDelegate)
        {
            // A null function is rejected at construction.
            _OnAfterOperationDelegate = onAfterOperationDelegate
                ?? throw new ArgumentNullException(nameof(onAfterOperationDelegate));
        }

        protected override Task OnAfterOperation(CancellationToken? token) => _OnAfterOperationDelegate(token);
    }
}
