using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Container;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.AppRating.Adapters
{
    /// <summary>
    /// Adapter for a value provider of Uri based on an Uri provider.
    /// </summary>
    /// <remarks>This will be obsolete when all AppRating service (factories) are changed to use IUriProvider instead of IValueProvider&lt;Uri&gt;</remarks>
    internal class UriProviderToValueProviderAdapter
        : IValueProvider<Uri>
        , Bellelin.Core.Providers.IValueProvider<Task<Uri>>
        , IContainer<IUriProvider>
    {

        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="UriProvider"> The Uri provider.</param>
        public UriProviderToValueProviderAdapter(IUriProvider UriProvider)
        {
            // No null check is made here; a null provider fails only on the first GetValue call.
            ContainedUriProvider = UriProvider;
        }

        /// <summary>
        /// Gets the URI provider.
        /// </summary>
        protected virtual IUriProvider ContainedUriProvider { get; }

        /// <inheritdoc />
        IUriProvider IContainer<IUriProvider>.ContainedItem => ContainedUriProvider;
        /// <inheritdoc />
        Task<Uri> IValueProvider<Uri>.GetValue(CancellationToken? token) => ((IValueProvider<Uri>)ContainedUriProvider).GetValue(token);
        /// <inheritdoc />
        Task<Uri> Bellelin.Core.Providers.IValueProvider<Task<Uri>>.GetValue() => ((IValueProvider<Uri>)ContainedUriProvider).GetValue(null);
    }
}
