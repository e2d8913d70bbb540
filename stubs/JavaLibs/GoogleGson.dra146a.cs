// Stand-in for Google's Gson JSON library (GoogleGson binding; host Java library) as the app's storage worker
// calls it: nothing is serialized here.
namespace GoogleGson
{
	public sealed partial class Gson : Java.Lang.Object
	{
		public string ToJson (Java.Lang.Object src) => default;
	}
}
