/*
 * Exposes MAUI SecureStorage as a single process-wide instance behind async value-provider and
 * value-storage interfaces. Reads go through OperationSynchronizer, which gets one static
 * key-to-Task dictionary shared by all callers. Writes call SecureStorage directly, and a null
 * value deletes the key. The static constructor builds the dictionary and the wrapped read
 * delegate before it creates Instance, so the instance never sees those fields unset.
 */
namespace DrabeTec.Host.Common.Providers
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Collections;
    using Bellelin.Core.OperationSynchronization.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Storage.TaskBased;
    using Microsoft.Maui.Storage;

    /// <summary>
    /// Provider offering asynchronous access to <see cref="SecureStorage"/>.<para />
    /// Note that reads are synchronized only when they are performed through this class.
    /// This is due to the fact that there is no provided waitable instance of <see cref="SecureStorage"/>.
    /// To guarantee read synchronization, do not use <see cref="SecureStorage"/> directly.
    /// </summary>
    public class AsyncSecureStorageProvider 
        : IValueProvider<string, string>,
          Bellelin.Core.Providers.IValueProvider<string, Task<string>>,
          IValueStorage<string, string>
    {
        /// <summary>
        /// This is static, so every caller shares it. It is keyed by the sync key built in
        /// GetValue.
        /// </summary>
        private static readonly IConcurrentDictionary<string, Task<string>> _ReadOperationSynchronizationContext;
        private static readonly IValueProvider<string, string> _SecureStorageValueProvider;

        /// <summary>
        /// A private constructor means Instance is the only object of this type.
        /// </summary>
        private AsyncSecureStorageProvider()
        {
            // singleton
        }

        public static AsyncSecureStorageProvider Instance { get; }

        static AsyncSecureStorageProvider()
        {
            _ReadOperationSynchronizationContext = new ThreadSafeDictionary<string, Task<string>>();
            _SecureStorageValueProvider = new ValueProvider<string, string>(GetValueImpl);

            Instance = new AsyncSecureStorageProvider();
        }

        /// <summary>
        /// Clears all the secure storage.
        /// </summary>
        public static void Clear()
        {
            // This wipes every SecureStorage entry, including ones written without this class. It
            // does not touch the read dictionary.
            SecureStorage.Default.RemoveAll();
        }

        /// <summary>
        /// The read delegate wrapped by _SecureStorageValueProvider. It is the only place that
        /// reads SecureStorage.
        /// </summary>
        private static Task<string> GetValueImpl(string key, CancellationToken? cancellationToken)
        {
            return SecureStorage.Default.GetAsync(key);
        }

        // handle synchronization of the read operation
        protected Task<string> GetValue(string key, CancellationToken? cancellationToken)
        {
            // The dictionary needs a non-null key, so a null key is synchronized under a fixed
            // placeholder while the raw key is still passed to the read. For example,
            // GetValue(null) uses "GetValue_<null>" as its sync key.
            string syncKey = key ?? "GetValue_<null>";
            return OperationSynchronizer<string, string>
                    .PerformOperation(
                        _ReadOperationSynchronizationContext,
                        syncKey,
                        _SecureStorageValueProvider,
                        key,
                        cancellationToken);
        }

        /// <summary>
        /// A null value means delete: SetValue("k", null) removes "k" and returns an already
        /// completed task. Writes do not go through the read synchronizer.
        /// </summary>
        protected static Task SetValue(string key, string value, CancellationToken? cancellationToken)
        {
            if (value != null)
            {
                return SecureStorage.Default.SetAsync(key, value);
            }
            else
            {
                SecureStorage.Default.Remove(key);
                return Task.CompletedTask;
            }
        }

        #region interface implementation

        Task<string> IValueProvider<string, string>.GetValue(string input, CancellationToken? cancellationToken)
        {
            return GetValue(input, cancellationToken);
        }

        /// <summary>
        /// The overload without cancellation passes a null token to the shared path.
        /// </summary>
        Task<string> Bellelin.Core.Providers.IValueProvider<string, Task<string>>.GetValue(string input)
        {
            return GetValue(input, null);
        }

        Task IValueStorage<string, string>.SetValue(string context, string value, CancellationToken? cancellationToken)
        {
            return SetValue(context, value, cancellationToken);
        }

        #endregion
    }
}
