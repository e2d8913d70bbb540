/*
 * Exposes the shared designer resource IDs under this library's namespace through inheritance.
 */
namespace Com.Solralor.Sdk.Zenrotra;

public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
{
	public Resource()
	{
	}
}
