// Stand-in for Android's android.content API (host): no Java VM runs here.
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
	}

	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public partial interface ISharedPreferences : IJavaObject, Java.Interop.IJavaPeerable, IDisposable
	{
	}
}

// Stand-in for Android's android.content API (host): no Java VM runs here, so every call into Java returns its type's default.
namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/Context", typeof (Context));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		// Constructors stand in Android.cs.
	}
}

namespace Android.Content.Res
{
	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public partial class ColorStateList : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/content/res/ColorStateList", typeof (ColorStateList));

		public override JniPeerMembers JniPeerMembers => _members;
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ColorStateList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

// Stand-in for Android's Android.Content API (host): no Java VM runs here; calls into Java return defaults.
namespace Android.Content
{
	public partial interface ISharedPreferences : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
	}
}

// Stand-in for Android's android.content SharedPreferences (host): no Java VM runs here; the preferences keep
// what is put into them (per file name, for the life of the process) so it can be read back.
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

// Stand-in for Android's android.content Intent, ContextWrapper and Context.startActivity (host). No Java VM runs
// here: an intent keeps the activity class, action, flags, data and extras it is given, and a started intent is
// kept in StartedIntents, where the launcher (stubs/Launcher), which does Android's part, takes it to start the
// activity it names.
namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		ClearTask = 0x00008000,
		ReorderToFront = 0x00020000,
		NewTask = 0x10000000,
	}

	public partial class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";

		private readonly Dictionary<string, object?> extras = new Dictionary<string, object?> ();

		public Intent () { }

		public Intent (Context? packageContext, Type type)
		{
			ActivityType = type;
		}

		/// <summary>The activity class the intent names (Android keeps it as the component).</summary>
		public Type? ActivityType { get; }

		public string? Action { get; private set; }

		public ActivityFlags Flags { get; private set; }

		public virtual Android.Net.Uri? Data { get; set; }

		/// <summary>The extras put so far, by name.</summary>
		public IReadOnlyDictionary<string, object?> ExtraValues => extras;

		public virtual Intent SetAction (string? action)
		{
			Action = action;
			return this;
		}

		public virtual Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public virtual Intent PutExtra (string? name, string? value) => Put (name, value);

		public virtual Intent PutExtra (string? name, bool value) => Put (name, value);

		public virtual Intent PutExtra (string? name, Java.IO.ISerializable? value) => Put (name, value);

		public virtual bool GetBooleanExtra (string? name, bool defaultValue) =>
			name != null && extras.TryGetValue (name, out var value) && value is bool flag ? flag : defaultValue;

		private Intent Put (string? name, object? value)
		{
			if (name != null)
				extras[name] = value;
			return this;
		}
	}

	public partial class ContextWrapper : Context
	{
		protected ContextWrapper (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ContextWrapper () { }

		public virtual Context? BaseContext => this;
	}

	public abstract partial class Context
	{
		/// <summary>Intents started and not yet taken by the launcher, in the order they were started.</summary>
		public static ConcurrentQueue<Intent> StartedIntents { get; } = new ConcurrentQueue<Intent> ();

		public virtual void StartActivity (Intent? intent)
		{
			if (intent != null)
				StartedIntents.Enqueue (intent);
		}
	}
}

namespace Android.App
{
	public partial class Activity
	{
		public virtual Android.Content.Intent? Intent { get; set; }

		public virtual void StartActivityForResult (Android.Content.Intent? intent, int requestCode) => StartActivity (intent);
	}
}

namespace Android.Net
{
	public abstract partial class Uri
	{
		public virtual string? Host => null;

		public virtual string? LastPathSegment => null;

		public virtual string? Query => null;

		public virtual System.Collections.Generic.ICollection<string>? QueryParameterNames => null;
	}
}

// Stand-in for Android's android.content.SharedPreferences.getBoolean, which 146 TvApplication calls (host):
// it reads back what the in-process preferences store (in this file) holds.
namespace Android.Content
{
	public partial interface ISharedPreferences
	{
		bool GetBoolean (string? key, bool defValue);
	}

	public partial class SharedPreferencesStore
	{
		public bool GetBoolean (string? key, bool defValue)
		{
			lock (values)
				return values.TryGetValue (key ?? string.Empty, out var v) && v is bool b ? b : defValue;
		}
	}
}

// Stand-in for Context.getFilesDir (host), as 146's file storage provider reads it: no file system is touched
// here, so it returns null.
namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Java.IO.File? FilesDir => null;
	}
}
