/*
 * Defers creating the file-backed message storage for a data type until the first read or write,
 * then forwards each call to it. Every call goes through the Lazy value, so the wrapped provider
 * is built on first access and shared by later calls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.DataCollection.API;

namespace Bellelin.TV.Application.Providers
{
	public class LazyDataTypeAwareSendStatusAwareMessageStorageProvider
		: Bellelin.Core.Providers.TaskBased.IValueProvider<ICollection<ISendStatusAwareMessage>>,
		Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>,
		IValueStorage<ICollection<ISendStatusAwareMessage>>
	{
		public LazyDataTypeAwareSendStatusAwareMessageStorageProvider(
			Lazy<DataTypeAwareSendStatusAwareMessageStorageProvider> storageProvider
		)
		{
			// Only the Lazy wrapper is checked for null here; its factory runs later, on first
			// access.
			StorageProvider = storageProvider ?? throw new ArgumentNullException($"{nameof(storageProvider)}");
		}

		protected virtual Lazy<DataTypeAwareSendStatusAwareMessageStorageProvider> StorageProvider
		{
			get;
		}

		protected virtual Task<ICollection<ISendStatusAwareMessage>> GetValue(CancellationToken? token)
		{
			// The cast is needed because the wrapped class implements its interface getters
			// explicitly and keeps its own GetValue protected.
			return ((Bellelin.Core.Providers.TaskBased.IValueProvider<ICollection<ISendStatusAwareMessage>>)StorageProvider.Value).GetValue(token);
		}

		#region IValueStorage - Implementation
		protected virtual Task<ICollection<ISendStatusAwareMessage>> GetValue()
		{
			return GetValue(default(CancellationToken?));
		}

		Task<ICollection<ISendStatusAwareMessage>> Bellelin.Core.Providers.IValueProvider<Task<ICollection<ISendStatusAwareMessage>>>.GetValue()
		{
			return GetValue();
		}

		Task<ICollection<ISendStatusAwareMessage>> Bellelin.Core.Providers.TaskBased.IValueProvider<ICollection<ISendStatusAwareMessage>>.GetValue(CancellationToken? token)
		{
			return GetValue(token);
		}

		Task IValueStorage<ICollection<ISendStatusAwareMessage>>.SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token)
		{
			return SetValue(value, token);
		}

		protected virtual Task SetValue(ICollection<ISendStatusAwareMessage> value, CancellationToken? token)
		{
			// Writing uses the same cast, and if no read has happened yet, the first write is what
			// creates the wrapped provider.
			return ((IValueStorage<ICollection<ISendStatusAwareMessage>>)StorageProvider.Value).SetValue(value, token);
		}
		#endregion
	}
}
