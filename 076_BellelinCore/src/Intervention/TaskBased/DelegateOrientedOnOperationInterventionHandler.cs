/*
 * Turns a caller-supplied function into the non-generic operation step: the base interface method
 * calls the override below, which forwards the token unchanged and returns the function's task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public class DelegateOrientedOnOperationInterventionHandler : BaseOnOperationInterventionHandler
    {
        private Func<CancellationToken?, Task> _OnOperationDelegate;

        public DelegateOrientedOnOperationInterventionHandler(Func<CancellationToken?, Task> onOperationDelegate)
        {
            // A null function is rejected early.
            _OnOperationDelegate = onOperationDelegate
                ?? throw new ArgumentNullException(nameof(onOperationDelegate));
        }

        protected override Task OnOperation(CancellationToken? token) => _OnOperationDelegate(token);
    }
}
