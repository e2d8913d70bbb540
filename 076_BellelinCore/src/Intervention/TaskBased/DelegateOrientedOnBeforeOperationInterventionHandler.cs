/*
 * Turns a caller-supplied function into the non-generic before-operation step: the base interface
 * method calls the override below, which forwards the token, null included, unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public class DelegateOrientedOnBeforeOperationInterventionHandler : BaseOnBeforeOperationInterventionHandler
    {
        private Func<CancellationToken?, Task> _OnBeforeOperationDelegate;

        public DelegateOrientedOnBeforeOperationInterventionHandler(Func<CancellationToken?, Task> onBeforeOperationDelegate)
        {
            // A null function is rejected at construction.
            _OnBeforeOperationDelegate = onBeforeOperationDelegate
                ?? throw new ArgumentNullException(nameof(onBeforeOperationDelegate));
        }

        protected override Task OnBeforeOperation(CancellationToken? token) => _OnBeforeOperationDelegate(token);
    }
}
