/*
 * Defers creation of the file-backed message storage for a data type until the first read or
 * write, then forwards every call to it. The wrapped object is held in a Lazy, so its constructor
 * runs on the first access of Value. Later reads and writes go to that same instance and therefore
 * to the same file.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.DataCollection.API;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class LazyDataTypeAwareSendStatusAwareMessageStorageProvider : IValueProvider<ICollection<ISendStatusAwareMessage>>, Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>, IValueStorage<ICollection<ISendStatusAwareMessage>>
    {
        public LazyDataTypeAwareSendStatusAwareMessageStorageProvider(Lazy<DataTypeAwareSendStatusAwareMessageStorageProvider> storageProvider)
        {
            StorageProvider = storageProvider ?? throw new ArgumentNullException(nameof(storageProvider));
        }

        protected virtual Lazy<DataTypeAwareSendStatusAwareMessageStorageProvider> StorageProvider { get; }

        protected virtual Task<ICollection<ISendStatusAwareMessage>> GetValue(CancellationToken? token)
        {
            // The cast selects the explicitly implemented task-based interface, because the
            // concrete class's own GetValue overloads are protected and cannot be reached from
            // here.
            return ((IValueProvider<ICollection<ISendStatusAwareMessage>>)StorageProvider.Value).GetValue(token);
        }

        protected virtual Task<ICollection<ISendStatusAwareMessage>> GetValue()
        {
            return GetValue(default(CancellationToken?));
        }

        protected virtual Task SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token)
        {
            // A write also triggers creation if nothing has been read yet.
            return ((IValueStorage<ICollection<ISendStatusAwareMessage>>)StorageProvider.Value).SetValue(value, token);
        }
        #region Interface Mapping

        Task<ICollection<ISendStatusAwareMessage>> IValueProvider<ICollection<ISendStatusAwareMessage>>.GetValue(
            CancellationToken? token) => GetValue(token);

        Task<ICollection<ISendStatusAwareMessage>> Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>.GetValue()
            => GetValue();

        Task IValueStorage<ICollection<ISendStatusAwareMessage>>.SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token) => SetValue(value, token);

        #endregion Interface Mapping
    }
}
