/*
 * A name/value string pair, with constants naming its two fields.
 */
namespace Bellelin.BTA.Model
{
	public class Attribute
	{
		public string Name { get; set; }
		public string Value { get; set; }

		internal const string PropertyName = "Name";
		internal const string PropertyValue = "Value";
  }
}
