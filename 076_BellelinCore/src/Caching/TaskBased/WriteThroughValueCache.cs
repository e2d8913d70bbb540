#region Using Directives

using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.Core.TaskBased;

using System;
using System.Threading;
using System.Threading.Tasks;

#endregion

namespace Bellelin.Core.Caching.TaskBased
	{
	/// <summary>
	/// A task-based value cache implementing a "write-through" strategy, i.e. stores written values not only remote, but also locally, utilizing an
	/// <see cref="SemaphoreSlim"/> for locking purposes.
	/// </summary>
	public class WriteThroughValueCache<T> : IValueProvider<T>, IValueStorage<T>
		{
		/// <summary>
		/// One permit, so retrieval and storage never run at the same time and a cache miss starts
		/// only one retrieval.
		/// </summary>
		private readonly SemaphoreSlim _CacheAccess = new SemaphoreSlim(1, 1);
		private readonly Func<CancellationToken?, Task<T>> _RetrievalDelegate;
		private readonly Func<T, CancellationToken?, Task> _StorageDelegate;
		/// <summary>
		/// Null means nothing cached yet; only a task that completed successfully is ever stored
		/// here, so a failed or cancelled retrieval is retried on the next read.
		/// </summary>
		private Task<T> _CachedValue;

		/// <summary>
		/// Initializes an instance of the <see cref="WriteThroughValueCache{T}"/> class using a given <paramref name="retrievalDelegate"/> and <paramref name="storeDelegate"/>.
		/// </summary>
		/// <param name="retrievalDelegate">A delegate returning another <see cref="Task"/> that will retrieve the value belonging to this cache upon reading.</param>
		/// <param name="storeDelegate">A delegate returning another <see cref="Task"/> that will store the value belonging to this cache upon writing.</param>
		public WriteThroughValueCache(Func<CancellationToken?, Task<T>> retrievalDelegate, Func<T, CancellationToken?, Task> storeDelegate)
			{
			_RetrievalDelegate = retrievalDelegate ?? throw new ArgumentNullException(nameof(retrievalDelegate));
			_StorageDelegate = storeDelegate ?? throw new ArgumentNullException(nameof(storeDelegate));

			_CachedValue = null;
			}

		#region Read

		/// <inheritdoc cref="GetValue(CancellationToken?)"/>
		public Task<T> GetValue()
			{
			return GetValue(default);
			}

		/// <summary>
		/// Retrieves the value stored in this instance asynchronously.
		/// </summary>
		public async Task<T> GetValue(CancellationToken? cancellationToken)
			{
			// Fast path without the semaphore: once a value is cached, reads skip locking
			// entirely.
			if (TryGetCachedValueTask(out Task<T> returnValue))
				{
				// See below, TryGetCachedValueTask() must have returned true only if _CachedValue has been assigned a Task in a successful state.
				}
			else
				{
				await _CacheAccess.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);

				try
					{
					// Checked again after acquiring the semaphore, because another caller may have
					// filled the cache while this one was waiting.
					if (TryGetCachedValueTask(out returnValue))
						return await returnValue.ConfigureAwait(false); // TryGetCachedValueTask() must have returned true only if _CachedValue has been assigned a Task in a successful state.
					else
						{
						// The delegate may return null; then nothing is cached and the final await
						// throws.
						returnValue = _RetrievalDelegate(cancellationToken);
						if (returnValue != null)
							{
							// Waits for completion without throwing, so the outcome can be
							// inspected before caching and the semaphore is released on every
							// path.
							await returnValue.Completion().ConfigureAwait(false);
							if (returnValue.CompletedSuccessfully())
								_CachedValue = returnValue;
							}
						}
					}
				finally
					{
					_CacheAccess.Release();
					}
				}

			// Rethrows any failure or cancellation of the retrieval, but only after the semaphore
			// has been released.
			return await returnValue.ConfigureAwait(false);
			}

		private bool TryGetCachedValueTask(out Task<T> returnValue) => (returnValue = _CachedValue) != null;
		#endregion

		#region Write

		/// <summary>
		/// Stores the value given by <paramref name="value"/> (using <paramref name="cancellationToken"/>) to this instance asynchronously.
		/// </summary>
		public async Task SetValue(T value, CancellationToken? cancellationToken = null)
			{
			await _CacheAccess.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);

			Task returnValue;
			try
				{
				// The remote store runs first; the local copy changes only if it succeeds, so a
				// failed write leaves the previous cached value in place.
				returnValue = _StorageDelegate(value, cancellationToken);
				await returnValue.Completion().ConfigureAwait(false);
				if (returnValue.CompletedSuccessfully())
					_CachedValue = Task.FromResult(value);
				}
			finally
				{
				_CacheAccess.Release();
				}

			// Surfaces a storage failure to the caller after the semaphore has been released.
			await returnValue.ConfigureAwait(false);
			}
		#endregion
		}
	}
