using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers;
using Bellelin.Core.Storage;
using Bellelin.TV.DataCollection.Providers;

namespace Bellelin.TV.Application.Providers.TaskBased
{
    /// <summary>
    /// Provides values of the metric counter
    /// </summary>
    public class MetricCounterValueStorageProvider : MetricCounterValueStorageProviderBase
    {
        #region Constructors

        /// <summary>
        /// Creates a provider for setting and getting the value of the metric counter.
        /// </summary>
        /// <param name="localProvider">The provider on the local instance of the dictionary.</param>
        /// <param name="localStorage">The storage on the local instance of the dictionary.</param>
        /// <exception cref="System.ArgumentNullException">
        /// localProvider
        /// or
        /// localStorage
        /// </exception>
        public MetricCounterValueStorageProvider(IValueProvider<string, string> localProvider, IValueStorage<string, string> localStorage)
        {
            // Both stores are required; reads use the provider and writes use the storage.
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
            try
            {
                // The counter is saved as decimal text under its own key, separate from the event
                // counter.
                LocalStorage.SetValue(_MetricCounterKey, value.ToString());
            }
            catch (Exception ex)
            {
                // Storage failures are returned as a faulted task instead of being thrown to the
                // caller.
                return Task.FromException(ex);
            }

            return Task.CompletedTask;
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
                // Missing, unparsable or out-of-range text reads as 0 because TryParse leaves the
                // value at its default.
                UInt32.TryParse(LocalProvider.GetValue(_MetricCounterKey), out var value);
                return Task.FromResult(value);
            }
            catch (Exception ex)
            {
                return Task.FromException<UInt32>(ex);
            }
        }

        #endregion  StorageBaseProvider<UInt32> Members

        #region Fields

        /// <summary>
        /// Fixed key shared by every instance over the same storage; it must differ from the event
        /// counter key so the two counts stay apart.
        /// </summary>
        private readonly string _MetricCounterKey = "MetricCounterKey";

        #endregion Fields
    }
}
