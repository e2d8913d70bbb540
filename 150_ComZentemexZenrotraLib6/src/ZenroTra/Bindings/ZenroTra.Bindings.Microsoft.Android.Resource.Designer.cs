namespace ZenroTra.Bindings
{
	public class Resource : _Microsoft.Android.Resource.Designer.Resource
	{
	}
}
