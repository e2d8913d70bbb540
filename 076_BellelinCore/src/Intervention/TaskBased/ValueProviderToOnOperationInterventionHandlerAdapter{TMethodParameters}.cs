using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Adapts a value provider into an operation stage handler that receives the invocation
    /// context. The returned task is what stands for running the operation.
    /// </summary>
    public class ValueProviderToOnOperationInterventionHandlerAdapter<TMethodParameters>
        : BaseOnOperationInterventionHandler<TMethodParameters>
    {

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ValueProviderToOnOperationInterventionHandlerAdapter{TMethodParameters}"/> class.
        /// </summary>
        /// <param name="providerToAdapt">
        /// The <see cref="IValueProvider{TObject}"/> that is to be adapted to an
        /// <see cref="IOnOperationInterventionHandler{TMethodParameters}"/> instance.
        /// </param>
        public ValueProviderToOnOperationInterventionHandlerAdapter(IValueProvider<TMethodParameters, TMethodParameters> providerToAdapt)
        {
            // The provider is stored once and used on every call without a check, so null is
            // rejected here.
            ValueProviderBeingAdapted = providerToAdapt ?? throw new ArgumentNullException(nameof(providerToAdapt));
        }

        /// <summary>
        /// Gets the <see cref="IValueProvider{TObject}"/> that is being adapted to an
        /// <see cref="IOnOperationInterventionHandler{TMethodParameters}"/> instance.
        /// </summary>
        protected virtual IValueProvider<TMethodParameters, TMethodParameters> ValueProviderBeingAdapted { get; }

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The operation to be invoked.
        /// </returns>
        protected override Task OnOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token)
            => ValueProviderBeingAdapted.GetValue(contextAtMethodInvocation, token);

    }
}
