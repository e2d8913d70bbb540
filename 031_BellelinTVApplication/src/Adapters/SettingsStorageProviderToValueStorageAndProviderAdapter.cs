/*
 * Presents a settings storage provider as a keyed value provider and value storage, forwarding
 * every read and write to it.
 */
namespace Bellelin.TV.Application.Adapters
{
	using Selberio.Core;
	using Bellelin.Core.Providers;
	using Bellelin.Core.Storage;

	using System;

	internal sealed class SettingsStorageProviderToValueStorageAndProviderAdapter<TKey, TValue> : IValueProvider < TKey, TValue >, IValueStorage < TKey, TValue >
	{
		#region Attributes

		private ISettingsStorageProvider < TKey, TValue > _SettingsStorageProvider;

		#endregion

		#region Constructors

		public SettingsStorageProviderToValueStorageAndProviderAdapter ( ISettingsStorageProvider < TKey, TValue > settingsStorageProvider )
		{
			_SettingsStorageProvider = settingsStorageProvider ?? throw new ArgumentNullException ( nameof ( settingsStorageProvider ) );
		}
		#endregion

		#region IValueProvider<TKey, TValue>, IValueStorage<TKey, TValue>

		public void SetValue ( TKey context, TValue value )
		{
			// A null value deletes the key instead of being stored, so null is never passed to
			// TryStoreData.
			if ( value != null )
			{
				_SettingsStorageProvider.TryStoreData ( context, value );
			}
			else
			{
				_SettingsStorageProvider.DeleteKey ( context );
			}
		}

		/// <summary>
		/// The success flag of TryGetData is discarded, so on a miss this returns whatever the
		/// provider assigned to the out value.
		/// </summary>
		public TValue GetValue ( TKey input )
		{
			_SettingsStorageProvider.TryGetData ( input, out var value );

			return value;
		}

		#endregion

	}
}
