// Stand-in for java.util.Locale.getDefault() (host): the default locale is the process's current culture, as the
// JVM takes it from the device; Language is its two-letter language code.
namespace Java.Util
{
	public sealed partial class Locale
	{
		public static Locale Default => new Locale ();

		public string Language => System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
	}
}

namespace Java.Util
{
	// Stand-in for the java.util.ArrayList methods the app calls to build a list it posts to the UI: it keeps what
	// it is given.
	public partial class ArrayList
	{
		readonly System.Collections.Generic.List<Java.Lang.Object?> items = new System.Collections.Generic.List<Java.Lang.Object?> ();

		public virtual bool Add (Java.Lang.Object? item)
		{
			items.Add (item);
			return true;
		}

		public virtual void Add (int index, Java.Lang.Object? item) => items.Insert (index, item);

		public virtual int Size () => items.Count;
	}
}

namespace Java.Util
{
	// Stand-in for java.util.Date.getTime()/setTime(): the milliseconds since the epoch it is given.
	public partial class Date
	{
		public virtual long Time { get; set; }
	}

	// Stand-in for java.util.HashMap (host) as the app fills one to post to the UI: it keeps what it is given.
	[Android.Runtime.Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class HashMap : Java.Lang.Object
	{
		readonly System.Collections.Generic.Dictionary<object, Java.Lang.Object?> entries = new System.Collections.Generic.Dictionary<object, Java.Lang.Object?> ();

		public HashMap () { }

		// The key is taken as object: Xamarin's string-to-Java.Lang.Object conversion has no stand-in.
		public virtual Java.Lang.Object? Put (object? key, Java.Lang.Object? value)
		{
			if (key is null)
				return null;
			entries.TryGetValue (key, out var previous);
			entries [key] = value;
			return previous;
		}
	}
}
