/*
 * Holds one named image size with a URI. Width and Height are nullable, so a missing dimension
 * stays null rather than 0, and the constants hold the matching field names.
 */
namespace Bellelin.BTA.Model
{
	public class AllowedSize
	{
		public string Name { get; set; }
		public int? Width { get; set; }
		public int? Height { get; set; }
		public string URI { get; set; }

		internal const string PropertyName = "Name";
		internal const string PropertyWidth = "Width";
		internal const string PropertyHeight = "Height";
		internal const string PropertyURI = "URI";
	}
}
