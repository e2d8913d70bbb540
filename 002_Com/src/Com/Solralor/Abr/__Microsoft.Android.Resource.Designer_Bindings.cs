/*
 * Places the shared Android resource ID class under this library's namespace without adding
 * members.
 */
namespace Com.Solralor.Abr {
	public class Resource : _Microsoft.Android.Resource.Designer.Resource {
	}
}
