/*
 * Reads and writes string and int values in a private SharedPreferences file, and exposes them
 * through key-based provider and storage interfaces. The Try methods tell a missing key from a
 * stored value by checking Contains. The interface setters remove the key for a null string or a
 * negative int.
 */
using Android.Content;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

namespace DrabeTec.Droid.Providers
{
	public class SettingsStorageProvider : IValueProvider<string, string>, IValueStorage<string, string>, IValueProvider<string, int>, IValueStorage<string, int>
	{
		private const string PREFS_NAME = "settings_storage_prefs";
		private readonly Context _context;
		/// <summary>
		/// Looked up again from the context on every access.
		/// </summary>
		private ISharedPreferences _sharedPreferences => this._context.GetSharedPreferences(PREFS_NAME, FileCreationMode.Private);

		public SettingsStorageProvider(Android.Content.Context context)
		{
			this._context = context;
		}

		public bool TryGetIntData(string key, out int data)
		{
			data = this._sharedPreferences.GetInt(key, -1);
			// The -1 is only a placeholder; the result comes from Contains, so a key holding a
			// stored -1 still returns true.
			return this.ContainsKey(key);
		}

		public void StoreIntData(string key, int data)
		{
			// Apply updates the preferences in memory at once and writes them to disk in the
			// background.
			this._sharedPreferences.Edit()?.PutInt(key, data)?.Apply();
		}

		private bool ContainsKey(string key)
		{
			return this._sharedPreferences.Contains(key);
		}

		private void DeleteKey(string key)
		{
			this._sharedPreferences.Edit()?.Remove(key)?.Apply();
		}

		public bool TryGetData(string key, out string data)
		{
			data = this._sharedPreferences.GetString(key, null);
			return this.ContainsKey(key);
		}

		public void StoreData(string key, string data)
		{
			this._sharedPreferences.Edit()?.PutString(key, data)?.Apply();
		}

		string IValueProvider<string, string>.GetValue(string input)
		{
			if (!this.TryGetData(input, out var result))
			{
				return null;
			}

			return result;
		}

		void IValueStorage<string, string>.SetValue(string context, string value)
		{
			// A null value removes the key, so a later read reports it as missing.
			if (value == null)
            {
                this.DeleteKey(context);
				return;
			}
			this.StoreData(context, value);
		}

		int IValueProvider<string, int>.GetValue(string input)
		{
			if (!this.TryGetIntData(input, out var result))
			{
				return -1;
			}
			return result;
		}

		void IValueStorage<string, int>.SetValue(string context, int value)
		{
			// Negative values are not stored through this path; this matches the -1 that GetValue
			// returns for a missing key.
			if (value < 0)
			{
				this.DeleteKey(context);
				return;
			}
			this.StoreIntData(context, value);
		}
	}
}
