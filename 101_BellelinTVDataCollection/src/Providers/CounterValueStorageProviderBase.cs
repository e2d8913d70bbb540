/*
 * Routes the explicitly implemented uint provider and storage interfaces to two protected abstract
 * methods, so a derived class writes one read and one write.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;

using System.Threading;
using System.Threading.Tasks;



namespace Bellelin.TV.DataCollection.Providers
{
    /// <summary />
    public abstract class CounterValueStorageProviderBase: IValueStorage<uint>, IValueProvider<uint>, Bellelin.Core.Providers.IValueProvider<Task<uint>>
    {
        Task<uint> Bellelin.Core.Providers.IValueProvider<Task<uint>>.GetValue()
        {
            // The token-less interface passes null here, so GetValue implementations must accept a
            // null token.
            return GetValue(null);
        }

        Task<uint> IValueProvider<uint>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        /// <summary>
        /// Both interface reads end here, so a derived class serves them with a single
        /// implementation.
        /// </summary>
        protected abstract Task<uint> GetValue(CancellationToken? token);



        Task IValueStorage<uint>.SetValue(uint value, CancellationToken? token)
        {
            return SetValue(value, token);
        }

        protected abstract Task SetValue(uint value, CancellationToken? token);
    }
}
