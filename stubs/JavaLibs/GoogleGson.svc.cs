// Stand-in for Gson.fromJson (GoogleGson binding; host Java library) as 146's stream download service reads the
// stored streams back: nothing is deserialized here, so it returns null.
namespace GoogleGson
{
	public sealed partial class Gson
	{
		public Java.Lang.Object? FromJson (string json, Java.Lang.Class classOfT) => default;
	}
}
