/*
 * An empty subclass that puts the designer Resource class's members within reach of this
 * namespace.
 */
namespace Com.Solralor.Android.Drm
{
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource
	{
	}
}
