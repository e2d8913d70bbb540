/*
 * Closed set of network locations. Three named instances each carry their field name, and
 * Undefined is null.
 */
namespace Bellelin.TV.DataModel
{
	public class NetworkLocation
	{
		public static readonly NetworkLocation Undefined  = null;
		public static readonly NetworkLocation AtHome     = new NetworkLocation(nameof(AtHome));
		public static readonly NetworkLocation National   = new NetworkLocation(nameof(National));
		public static readonly NetworkLocation WorldWide  = new NetworkLocation(nameof(WorldWide));

		public string Name { get; private set; }

		private NetworkLocation(string name)
		{
			this.Name = name;
		}
	}

}
