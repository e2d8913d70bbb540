// Stand-in for Android's android.content.SharedPreferences.getBoolean, which 146 TvApplication calls (host):
// it reads back what the in-process preferences store (Android.Content.droid2.cs) holds.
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
