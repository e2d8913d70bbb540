/*
 * Serves a line number from a fast volatile source and falls back to a persistent one, copying any
 * persistent hit into volatile storage so later reads stay in the volatile layer. Writes made
 * through the storage interface go to both storages concurrently. Volatile and persistent each
 * have a separate provider for reads and storage for writes.
 */
namespace Bellelin.TV.Application.Providers.LineNumbers
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	using Bellelin.Core.Providers.TaskBased;
	using Bellelin.Core.Storage.TaskBased;

	public class DispatchingLineNumberStorageProvider : BaseValueProvider<LineNumber>, IValueStorage<LineNumber>
	{
		private readonly IValueStorage<LineNumber> _VolatileStorage;
		private readonly IValueStorage<LineNumber> _PersistentStorage;
		private readonly IValueProvider<LineNumber> _VolatileProvider;
		private readonly IValueProvider<LineNumber> _PersistentProvider;

		public DispatchingLineNumberStorageProvider(
			IValueStorage<LineNumber> volatileStorage,
			IValueProvider<LineNumber> volatileProvider,
			IValueStorage<LineNumber> persistentStorage,
			IValueProvider<LineNumber> persistentProvider
		)
		{
			this._VolatileStorage = volatileStorage ?? throw new ArgumentNullException(nameof(volatileStorage));
			this._VolatileProvider = volatileProvider ?? throw new ArgumentNullException(nameof(volatileProvider));
			this._PersistentStorage = persistentStorage ?? throw new ArgumentNullException(nameof(persistentStorage));
			this._PersistentProvider = persistentProvider ?? throw new ArgumentNullException(nameof(persistentProvider));
		}

		/// <summary>
		/// Starts both writes at once; the returned task completes when both finish and faults if
		/// either write faults.
		/// </summary>
		private Task SetValue(LineNumber value, CancellationToken? token = null)
		{
			return Task.WhenAll(
				this._VolatileStorage.SetValue(value, token),
				this._PersistentStorage.SetValue(value, token)
			);
		}

		protected override async Task<LineNumber> GetValue(CancellationToken? cancellationToken)
		{
			// A non-null volatile value ends the lookup here, so the persistent provider is not
			// queried.
			var volatileLineNumber = await this._VolatileProvider.GetValue(cancellationToken).ConfigureAwait(false);
			if (volatileLineNumber is not null)
			{
				return volatileLineNumber;
			}

			var persistentLineNumber = await this._PersistentProvider.GetValue(cancellationToken).ConfigureAwait(false);
			if (persistentLineNumber is null)
			{
				return null;
			}

			// Only the volatile storage is written, since the value came from the persistent side.
			await this._VolatileStorage.SetValue(persistentLineNumber).ConfigureAwait(false);

			return persistentLineNumber;
		}

		/// <summary>
		/// Explicit interface implementation, so the dual write is reachable only through an
		/// IValueStorage&lt;LineNumber&gt; reference.
		/// </summary>
		Task IValueStorage<LineNumber>.SetValue(LineNumber value, CancellationToken? token)
		{
			return this.SetValue(value, token);
		}
	}
}
