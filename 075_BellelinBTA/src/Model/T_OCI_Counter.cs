/*
 * Pairs an integer id with an integer value, plus constants naming both.
 */
namespace Bellelin.BTA.Model
{
	public class T_OCI_Counter
	{
		internal const string PropertyId = "id";
		internal const string PropertyValue = "value";
		
		public int Id { get; set; }
		
		public int Value { get; set; }
	}
}
