// Stand-in for Android's android.net.Uri (host): the query lookup the line-number migration screen calls.
namespace Android.Net
{
	public abstract partial class Uri
	{
		public virtual string GetQueryParameter(string key) => default;
	}
}
