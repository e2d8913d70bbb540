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
