using System;

using Bellelin.Core.ComponentSelection;
using Bellelin.Streaming.API;
using Bellelin.Streaming.API.InformationModel;

namespace Bellelin.TV.Application.Initializers.StreamingService
{
    /// <summary>
    /// Represents the execution-context-based component-selector.
    /// </summary>
    /// <typeparam name="T">
    /// The source-type.
    /// </typeparam>
    /// <remarks>
    /// This class inherits from <see cref="BaseComponentSelector{T, TContext}" />.
    /// </remarks>
    public class ExecutionContextBasedComponentSelector<T>
        : BaseComponentSelector<T, IExecutionContext>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutionContextBasedComponentSelector{T}"/> class.
        /// </summary>
        /// <param name="managedNetworkResolutionFunction">
        /// The resolution function for the managed-network-based component.
        /// </param>
        /// <param name="unmanagedNetworkResolutionFunction">
        /// The resolution function for the unmanaged-network-based component.
        /// </param>
        public ExecutionContextBasedComponentSelector(Func<T> managedNetworkResolutionFunction, Func<T> unmanagedNetworkResolutionFunction)
        {
            // Both functions are required up front, so selection never has to handle a missing
            // resolver. Each call to SelectComponent invokes one of them anew, so any caching is
            // up to the resolver.
            this.ManagedNetworkResolutionFunction = managedNetworkResolutionFunction ?? throw new ArgumentNullException("managedNetworkResolutionFunction");
            this.UnmanagedNetworkResolutionFunction = unmanagedNetworkResolutionFunction ?? throw new ArgumentNullException("unmanagedNetworkResolutionFunction");
        }

        /// <summary>
        /// The resolution function for the managed-network-based component.
        /// </summary>
        protected virtual Func<T> ManagedNetworkResolutionFunction { get; }

        /// <summary>
        /// The resolution function for the unmanaged-network-based component.
        /// </summary>
        protected virtual Func<T> UnmanagedNetworkResolutionFunction { get; }

        /// <summary>
        /// Selects a component.
        /// </summary>
        /// <param name="context">
        /// The execution-context to use when determining which component shall be selected.
        /// </param>
        /// <returns>
        /// Returns the component.
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// If there is no specific known case.
        /// </exception>
        protected override T SelectComponent(IExecutionContext context)
        {
            // Only two combinations of network and consumer type are supported: an STB on the
            // managed network and a web application on the unmanaged network. Any other pairing
            // falls through to the exception below, including an STB on an unmanaged network or a
            // web application on a managed one.
            switch (context.TypeOfNetworkUsed)
            {
                case NetworkType.ManagedNetwork:
                    if (context.TypeOfServiceConsumer == ClientType.STB)
                        return this.ManagedNetworkResolutionFunction.Invoke();
                    break;
                case NetworkType.UnmanagedNetwork:
                    if (context.TypeOfServiceConsumer == ClientType.WebApplication)
                        return this.UnmanagedNetworkResolutionFunction.Invoke();
                    break;
            }
            // Reached for every unhandled pairing and for any NetworkType value not listed.
            // Callers must be prepared for NotSupportedException rather than a default component.
            throw new NotSupportedException();
        }
    }
}
