/*
 * Turns a caller-supplied function into the typed operation step: the base interface method calls
 * the override below, which passes the invocation context and token to that function and returns
 * its task.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public class DelegateOrientedOnOperationInterventionHandler<TMethodParameters>
        : BaseOnOperationInterventionHandler<TMethodParameters>
    {
        private Func<TMethodParameters, CancellationToken?, Task> _OnOperationDelegate;

        public DelegateOrientedOnOperationInterventionHandler(Func<TMethodParameters, CancellationToken?, Task> onOperationDelegate)
        {
            // A null function throws at construction.
            _OnOperationDelegate = onOperationDelegate
                ?? throw new ArgumentNullException(nameof(onOperationDelegate));
        }

        protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token)
            => _OnOperationDelegate(contextAtMethodInvocation, token);
    }
}
