/*
 * Turns a caller-supplied function into the typed before-operation step: the base interface method
 * calls the override below, which passes the invocation context and token to that function, whose
 * task yields the arguments for the operation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Intervention.TaskBased
{
    public class DelegateOrientedOnBeforeOperationInterventionHandler<TMethodParameters>
        : BaseOnBeforeOperationInterventionHandler<TMethodParameters>
    {
        private Func<TMethodParameters, CancellationToken?, Task<TMethodParameters>> _OnBeforeOperationDelegate;

        public DelegateOrientedOnBeforeOperationInterventionHandler(Func<TMethodParameters, CancellationToken?, Task<TMethodParameters>> onBeforeOperationDelegate)
        {
            // Null throws ArgumentNullException here, so the override never calls a null function.
            _OnBeforeOperationDelegate = onBeforeOperationDelegate
                ?? throw new ArgumentNullException(nameof(onBeforeOperationDelegate));
        }

        protected override Task<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token)
            => _OnBeforeOperationDelegate(contextAtMethodInvocation, token);
    }
}
