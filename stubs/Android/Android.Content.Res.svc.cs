// Stand-in for Resources.getString (host), as 146's download notifications read their texts: no resources are
// loaded here, so it returns null.
namespace Android.Content.Res
{
	public partial class Resources
	{
		public virtual string? GetString (int id) => default;
	}
}
