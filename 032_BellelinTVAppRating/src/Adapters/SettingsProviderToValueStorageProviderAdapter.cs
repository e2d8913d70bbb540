using System;
using System.Threading;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.Container;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;

namespace Bellelin.TV.AppRating.Adapters
{
    /// <summary>
    /// Adapter for a settings storage provider based on a legacy settings storage provider.
    /// </summary>
    /// <remarks>This will be obsolete when all AppRatingLog service factories are changed to use Value (Storage)providers instead of SettingsProvider</remarks>
    [Obsolete("2018/11/24: Code will be removed when the Service factory removes the constructor containing ISettingsProvider.")]
    internal class SettingsProviderToValueStorageProviderAdapter
        :
        IContainer<ISettingsStorageProvider<string, string>>,
        IValueProvider<string, string>,
        Bellelin.Core.Providers.IValueProvider<string,Task<string>>,
        IValueStorage<string,string>
    {
        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="containedSettingsStorageProvider">Settings provider.</param>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="containedSettingsStorageProvider"/> is null</exception>
        public SettingsProviderToValueStorageProviderAdapter(ISettingsStorageProvider<string, string> containedSettingsStorageProvider)
        {
            // The legacy provider is required because every read and write is forwarded to it
            // synchronously.
            ContainedSettingsStorageProvider = containedSettingsStorageProvider ?? throw new ArgumentNullException(nameof(containedSettingsStorageProvider));
        }

        /// <summary>
        /// Gets the settings provider.
        /// </summary>
        protected virtual ISettingsStorageProvider<string, string> ContainedSettingsStorageProvider { get; }


        /// <inheritdoc />
        ISettingsStorageProvider<string, string> IContainer<ISettingsStorageProvider<string, string>>.ContainedItem => ContainedSettingsStorageProvider;
        /// <inheritdoc />
        Task<string> IValueProvider<string, string>.GetValue(string input, CancellationToken? token) => GetValue(input);
        /// <inheritdoc />
        Task<string> Bellelin.Core.Providers.IValueProvider<string, Task<string>>.GetValue(string input) => GetValue(input);

        /// <inheritdoc cref="IValueProvider{TIn,TOut}.GetValue"/>
        protected virtual Task<string> GetValue(string input)
        {
            string result;
            // A missing key yields a completed task with null rather than an exception, which
            // callers treat as "no stored value".
            if (ContainedSettingsStorageProvider.TryGetData(input, out result))
            {
                return Task.FromResult(result);
            }
            return Task.FromResult<string>(null);
        }

        /// <inheritdoc />
        Task IValueStorage<string, string>.SetValue(string context, string value, CancellationToken? token)
        {
            // The legacy store is synchronous, so the result is wrapped in a completed task; a
            // failed store becomes an exception because the storage interface has no return value
            // to report it.
            if (ContainedSettingsStorageProvider.TryStoreData(context, value))
            {
                return Task.FromResult(true);
            }
            throw new Exception("Operation unsuccesful.");
        }
    }
}
