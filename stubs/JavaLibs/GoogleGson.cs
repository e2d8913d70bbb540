// Stand-in for Gson.fromJson (GoogleGson binding; host Java library) as 146's stream download service reads the
// stored streams back: nothing is deserialized here, so it returns null.

namespace GoogleGson
{
	public sealed partial class Gson
	{
		public Java.Lang.Object? FromJson (string json, Java.Lang.Class classOfT) => default;
	}
}

// Stand-in for Google's Gson JSON library (GoogleGson binding; host Java library) as the app's storage worker
// calls it: nothing is serialized here.
namespace GoogleGson
{
	public sealed partial class Gson : Java.Lang.Object
	{
		public string ToJson (Java.Lang.Object src) => default;
	}
}
