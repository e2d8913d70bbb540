/*
 * Presents a separate value provider and value storage as one settings storage provider, reading
 * through the provider and writing through the storage. Every operation reports success, and
 * ContainsKey answers true for any key.
 */
namespace Bellelin.TV.Application.Adapters
{
	using System;

	using Selberio.Core;
	using Bellelin.Core.Providers;
	using Bellelin.Core.Storage;

	internal sealed class ValueStorageAndProviderToSettingsStorageProviderAdapter < TKey, TValue > : ISettingsStorageProvider < TKey, TValue >
	{
		#region Attributes

		private IValueProvider < TKey, TValue > _SettingsProvider;

		private IValueStorage < TKey, TValue > _SettingsStorage;

		#endregion

		#region Constructors

		public ValueStorageAndProviderToSettingsStorageProviderAdapter ( IValueProvider < TKey, TValue > valueProvider, IValueStorage < TKey, TValue > valueStorage )
		{
			_SettingsProvider = valueProvider ?? throw new ArgumentNullException ( nameof ( valueProvider ) );
			_SettingsStorage = valueStorage ?? throw new ArgumentNullException ( nameof ( valueStorage ) );
		}
		#endregion

		#region ISettingsStorageProvider<TKey, TValue>

		public bool ContainsKey ( TKey key )
		{
			return true;
		}

		/// <summary>
		/// Deleting means storing default(TValue), which is null for reference types; the reverse
		/// adapter turns a stored null back into DeleteKey.
		/// </summary>
		public void DeleteKey ( TKey key )
		{
			_SettingsStorage.SetValue ( key, default ( TValue ) );
		}

		public bool TryGetData ( TKey key, out TValue data )
		{
			data = _SettingsProvider.GetValue ( key );
			return true;
		}

		public bool TryStoreData ( TKey key, TValue data )
		{
			_SettingsStorage.SetValue ( key, data );
			return true;
		}

		#endregion
	}
}
