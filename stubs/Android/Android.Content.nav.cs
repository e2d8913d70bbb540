// Stand-in for Android's android.content Intent, ContextWrapper and Context.startActivity (host). No Java VM runs
// here: an intent keeps the activity class, action, flags, data and extras it is given, and a started intent is
// kept in StartedIntents, where the launcher (stubs/Launcher), which does Android's part, takes it to start the
// activity it names.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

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
