using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.TV.DataCollection.Providers;

namespace Bellelin.TV.Application.Providers.TaskBased
{
    /// <summary>
    /// Provides values of the event counter
    /// </summary>
    /// <seealso cref="Bellelin.TV.DataCollection.Providers.EventCounterValueStorageProviderBase" />
    public class EventCounterValueStorageProvider : EventCounterValueStorageProviderBase
    {
        #region Constructors

        /// <summary>
        /// Creates a provider for setting and getting the value of the event counter.
        /// </summary>
        /// <param name="localProvider">The local provider for the event counter.</param>
        /// <param name="localStorage">The local storage for the event counter.</param>
        /// <exception cref="System.ArgumentNullException">
        /// localProvider
        /// or
        /// localStorage
        /// </exception>
        public EventCounterValueStorageProvider(IValueProvider<String, String> localProvider, IValueStorage<String, String> localStorage)
        {
            // Both stores are required; reads go through the provider and writes through the
            // storage, which may be separate objects over the same data.
            LocalProvider = localProvider ?? throw new ArgumentNullException(nameof(localProvider));
            LocalStorage = localStorage ?? throw new ArgumentNullException(nameof(localStorage));
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// This type of value is stateless. Therefore, the result of sequential calls can be different even if when using identical parameters.
        /// Returns the local provider.
        /// </summary>
        protected IValueProvider<String, String> LocalProvider { get; }

        /// <summary>
        /// This type of value is stateless. Therefore, the result of sequential calls can be different even if when using identical parameters.
        /// Returns the local storage.
        /// </summary>
        protected IValueStorage<String, String> LocalStorage { get; }

        #endregion Properties

        #region StorageBaseProvider<uint> Members

        /// <summary>
        /// Associates a value with the specified identifier.
        /// </summary>
        /// <param name="value">Represents the value to store.</param>
        /// <param name="token">The cancellation token to cancel operation.</param>
        protected override Task SetValue(UInt32 value, CancellationToken? token)
        {
            // Storage errors are returned as a faulted task rather than thrown, so callers see
            // them only when awaiting.
            try
            {
                // The counter is stored as decimal text under a fixed key, for example 42 becomes
                // "42".
                LocalStorage.SetValue(_EventCounterKey, value.ToString());

                return Task.CompletedTask;
            }
            catch (Exception ex)
            {
                return Task.FromException(ex);
            }
        }

        /// <summary>
        /// Returns the value associated with the specified identifier.
        /// </summary>
        /// <param name="token">The cancellation token to cancel operation.</param>
        /// <returns>
        /// Returns the value associated with the specified identifier.
        /// </returns>
        protected override Task<UInt32> GetValue(CancellationToken? token)
        {
            try
            {
                // A missing, empty or unparsable value, or one above UInt32.MaxValue, makes
                // TryParse fail and the counter read as 0, so a corrupt entry restarts counting
                // from zero rather than failing.
                UInt32.TryParse(LocalProvider.GetValue(_EventCounterKey), out var value);

                return Task.FromResult(value);
            }
            catch (Exception ex)
            {
                // Only exceptions from the provider reach here, since parse failures are absorbed
                // above.
                return Task.FromException<UInt32>(ex);
            }
        }
        #endregion  StorageBaseProvider<UInt32> Members

        #region Fields

        /// <summary>
        /// Fixed key shared by every instance, so all event counter providers over the same storage
        /// read and write one value.
        /// </summary>
        private readonly string _EventCounterKey = "EventCounterKey";

        #endregion Fields
    }
}
