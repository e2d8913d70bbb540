using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Core.Intervention.TaskBased
{
    /// <summary>
    /// Adapts a parameterless task provider into an operation stage handler for operations that
    /// take no parameters. The task the provider yields is what stands for running the operation.
    /// </summary>
    public class ValueProviderToOnOperationInterventionHandlerAdapter : BaseOnOperationInterventionHandler
    {

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ValueProviderToOnOperationInterventionHandlerAdapter"/> class.
        /// </summary>
        /// <param name="providerToAdapt">
        /// The <see cref="Providers.TaskBased.IValueProvider{TObject}"/> that is to be adapted to an
        /// <see cref="IOnOperationInterventionHandler"/> instance.
        /// </param>
        public ValueProviderToOnOperationInterventionHandlerAdapter(Providers.TaskBased.IValueProvider<Task> providerToAdapt)
        {
            // The provider is required up front because every call to the stage dereferences it
            // without checking.
            ValueProviderBeingAdapted = providerToAdapt ?? throw new ArgumentNullException(nameof(providerToAdapt));
        }

        /// <summary>
        /// Gets the <see cref="Providers.IValueProvider{TObject}"/> that is being adapted to an
        /// <see cref="IOnOperationInterventionHandler"/> instance.
        /// </summary>
        protected virtual Providers.IValueProvider<Task> ValueProviderBeingAdapted { get; }

        /// <summary>
        /// Template method (meant to be overridden in a concrete descendent type) to
        /// provide arguments for the operation call.
        /// </summary>
        /// <param name="token">
        /// The <see cref="CancellationToken"/> passed to
        /// <see cref="IInterventionHandler{TInterventionExecutionContext}.Execute(CancellationToken?)"/>.
        /// </param>
        /// <returns>
        /// The operation to be invoked.
        /// </returns>
        protected override Task OnOperation(CancellationToken? token) => ValueProviderBeingAdapted.GetValue();

    }
}
