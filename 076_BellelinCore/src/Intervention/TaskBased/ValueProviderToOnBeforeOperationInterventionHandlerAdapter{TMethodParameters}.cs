using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Adapts a value provider that maps the invocation context to new parameters into a
    /// before-operation stage handler. The provider's task result becomes the parameters the
    /// operation is called with.
    /// </summary>
    public class ValueProviderToOnBeforeOperationInterventionHandlerAdapter<TMethodParameters>
        : BaseOnBeforeOperationInterventionHandler<TMethodParameters>
    {

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ValueProviderToOnBeforeOperationInterventionHandlerAdapter{TMethodParameters}"/> class.
        /// </summary>
        /// <param name="providerToAdapt">
        /// The <see cref="IValueProvider{TObject}"/> that is to be adapted to an
        /// <see cref="IOnBeforeOperationInterventionHandler{TMethodParameters}"/> instance.
        /// </param>
        public ValueProviderToOnBeforeOperationInterventionHandlerAdapter(IValueProvider<TMethodParameters, TMethodParameters> providerToAdapt)
        {
            // The provider is captured once at construction and never replaced, so a null here
            // would only surface later as a failure on the first call. Rejecting it up front keeps
            // that failure at the point of misuse.
            ValueProviderBeingAdapted = providerToAdapt ?? throw new ArgumentNullException(nameof(providerToAdapt));
        }

        /// <summary>
        /// Gets the <see cref="IValueProvider{TObject}"/> that is being adapted to an
        /// <see cref="IOnBeforeOperationInterventionHandler{TMethodParameters}"/> instance.
        /// </summary>
        protected virtual IValueProvider<TMethodParameters, TMethodParameters> ValueProviderBeingAdapted { get; }

        /// <summary>
        /// Template method to provide arguments for the operation call.
        /// </summary>
        /// <param name="contextAtMethodInvocation">
        /// The context in which a <see cref="IInterventionHandler{TInterventionExecutionContext}"/> is executed.
        /// </param>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The arguments for the operation.
        /// </returns>
        protected override Task<TMethodParameters> OnBeforeOperation(TMethodParameters contextAtMethodInvocation, CancellationToken? token)
            => ValueProviderBeingAdapted.GetValue(contextAtMethodInvocation, token);

    }
}
