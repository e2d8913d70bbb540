using SELTEREL.JSON;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.Core.Storage.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers.TaskBased
{
    /// <summary>
    /// Provider for DataCollectionMessages
    /// <para>
    /// Note: Although this is a TaskBased class, this does not asynchronously get the DataCollectionMessages value as the underlying IValueProvider is still synchronous
    /// </para>
    /// </summary>
    /// <para>
    /// Uses string as a storage key
    /// </para>
    /// <para>
    /// Uses JsonValue to serialize/deserialize values to be set/get in the local storage
    /// </para>
    public class SerializedDataCollectionMessagesStorageProvider : Bellelin.Core.Providers.TaskBased.IValueProvider<IJsonValue>, Bellelin.Core.Providers.IValueProvider<Task<IJsonValue>>, Bellelin.Core.Storage.TaskBased.IValueStorage<IJsonValue>
    {
        /// <summary>
        /// One key holds the whole queue of messages, so every write replaces everything stored
        /// before it.
        /// </summary>
        private readonly string _StorageKey = "DataCollectionMessages";

        /// <summary>
        /// Create a new DataCollectionMessages provider instance
        /// </summary>
        /// <param name="localProvider">IValueProvider used to get the raw values from local storage</param>
        /// <param name="localStorage">IValueStorage used to store the serialized values in local storage</param>
        public SerializedDataCollectionMessagesStorageProvider(Bellelin.Core.Providers.IValueProvider<string, string> localProvider, Bellelin.Core.Storage.IValueStorage<string, string> localStorage)
        {
            // Both dependencies are required. A null argument fails here rather than on the first
            // read or write.
            LocalProvider = localProvider ?? throw new ArgumentNullException(nameof(localProvider));
            LocalStorage = localStorage ?? throw new ArgumentNullException(nameof(localStorage));
        }

        /// <summary>
        /// IValueProvider used to get the raw values from local storage
        /// <para>Note: Storage implementations should also provide values</para>
        /// <para>This design is made to keep the number of writes to local storage to an absolute minimum</para>
        /// </summary>
        protected Bellelin.Core.Providers.IValueProvider<string, string> LocalProvider { get; }

        /// <summary>
        /// IValueStorage used to store the raw values in local storage
        /// </summary>
        protected Bellelin.Core.Storage.IValueStorage<string, string> LocalStorage { get; }

        /// <summary>
        /// Gets a serialized value from the local storage
        /// </summary>
        /// <remarks>
        /// This will deserialize a value from the local storage (using LocalProvider) and returns a Task with a JsonValue instance, or null when no value is stored
        /// </remarks>
        /// <param name="cancellationToken">Not used</param>
        protected virtual Task<IJsonValue> GetValue(CancellationToken? cancellationToken)
        {
            var rawValue = default(string);
            rawValue = LocalProvider.GetValue(_StorageKey);

            // When nothing is stored under the key, this returns a completed Task whose result is
            // null.
            if (rawValue == null)
                return Task.FromResult<IJsonValue>(null);

            // The reader is disposed once the value is parsed. The Task is already completed, so
            // nothing reads from the stream afterwards.
            using (var serializedValueStream = new System.IO.StringReader(rawValue))
            {
                var jsonReader = new JsonReader(serializedValueStream);
                // Only the first JSON value in the stored text is read. Malformed text makes this
                // throw synchronously instead of returning a faulted Task.
                var deserializedValue = jsonReader.ReadValue();

                return Task.FromResult(deserializedValue);
            }
        }

        /// <summary>
        /// The value is stringified and written at once, and the completed Task is returned
        /// afterwards. The value must not be null, because Stringify is called on it directly. The
        /// cancellation token is ignored.
        /// </summary>
        protected virtual Task SetValue(IJsonValue value, CancellationToken? cancellationToken)
        {
            LocalStorage.SetValue(_StorageKey, value.Stringify());

            return Task.CompletedTask;
        }

        #region Interface implementations

        Task<IJsonValue> Bellelin.Core.Providers.TaskBased.IValueProvider<IJsonValue>.GetValue(CancellationToken? cancellationToken)
        {
            return this.GetValue(cancellationToken);
        }

        Task Bellelin.Core.Storage.TaskBased.IValueStorage<IJsonValue>.SetValue(IJsonValue value, CancellationToken? cancellationToken)
        {
            return this.SetValue(value, cancellationToken);
        }

        Task<IJsonValue> Bellelin.Core.Providers.IValueProvider<Task<IJsonValue>>.GetValue()
        {
            // The non-token overload routes through the same path with CancellationToken.None.
            return this.GetValue(CancellationToken.None);
        }

        #endregion
    }
}
