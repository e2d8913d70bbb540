// Stand-in for Android's android.content SharedPreferences (host): no Java VM runs here; the preferences keep
// what is put into them (per file name, for the life of the process) so it can be read back.
using System;
using System.Collections.Generic;

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
		WorldReadable = 1,
		WorldWriteable = 2,
		Append = 32768,
		MultiProcess = 4,
		EnableWriteAheadLogging = 8,
		NoLocalized = 16,
	}

	public abstract partial class Context
	{
		private static readonly Dictionary<string, SharedPreferencesStore> preferenceFiles = new Dictionary<string, SharedPreferencesStore> ();

		public virtual ISharedPreferences? GetSharedPreferences (string? name, FileCreationMode mode)
		{
			lock (preferenceFiles) {
				var key = name ?? string.Empty;
				if (!preferenceFiles.TryGetValue (key, out var store)) {
					store = new SharedPreferencesStore ();
					preferenceFiles [key] = store;
				}
				return store;
			}
		}

		public virtual ContentResolver? ContentResolver => null;
	}

	public partial class ContentResolver : Java.Lang.Object
	{
	}

	public partial interface ISharedPreferences
	{
		bool Contains (string? key);
		int GetInt (string? key, int defValue);
		string? GetString (string? key, string? defValue);
		ISharedPreferencesEditor? Edit ();
	}

	public partial interface ISharedPreferencesEditor : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable, IDisposable
	{
		ISharedPreferencesEditor? PutInt (string? key, int value);
		ISharedPreferencesEditor? PutString (string? key, string? value);
		ISharedPreferencesEditor? Remove (string? key);
		void Apply ();
		bool Commit ();
	}

	// The in-process preferences file behind Context.GetSharedPreferences.
	public partial class SharedPreferencesStore : Java.Lang.Object, ISharedPreferences
	{
		private readonly Dictionary<string, object?> values = new Dictionary<string, object?> ();

		public bool Contains (string? key)
		{
			lock (values)
				return values.ContainsKey (key ?? string.Empty);
		}

		public int GetInt (string? key, int defValue)
		{
			lock (values)
				return values.TryGetValue (key ?? string.Empty, out var v) && v is int i ? i : defValue;
		}

		public string? GetString (string? key, string? defValue)
		{
			lock (values)
				return values.TryGetValue (key ?? string.Empty, out var v) && v is string s ? s : defValue;
		}

		public ISharedPreferencesEditor? Edit () => new Editor (this);

		private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			private readonly SharedPreferencesStore store;
			private readonly List<Action<Dictionary<string, object?>>> changes = new List<Action<Dictionary<string, object?>>> ();

			public Editor (SharedPreferencesStore store) => this.store = store;

			public ISharedPreferencesEditor? PutInt (string? key, int value)
			{
				changes.Add (d => d [key ?? string.Empty] = value);
				return this;
			}

			public ISharedPreferencesEditor? PutString (string? key, string? value)
			{
				// Android removes the key when a null string is put.
				changes.Add (d => { if (value == null) d.Remove (key ?? string.Empty); else d [key ?? string.Empty] = value; });
				return this;
			}

			public ISharedPreferencesEditor? Remove (string? key)
			{
				changes.Add (d => d.Remove (key ?? string.Empty));
				return this;
			}

			public void Apply () => Commit ();

			public bool Commit ()
			{
				lock (store.values) {
					foreach (var change in changes)
						change (store.values);
				}
				changes.Clear ();
				return true;
			}
		}
	}
}
