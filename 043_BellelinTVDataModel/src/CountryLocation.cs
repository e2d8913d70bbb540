/*
 * Closed set of location values. Two named instances are built through the private constructor,
 * each with Name equal to its field name, and Undefined is null.
 */
namespace Bellelin.TV.DataModel
{
	public class CountryLocation
	{
		public static readonly CountryLocation Undefined      = null;
		public static readonly CountryLocation InBelgium      = new CountryLocation(nameof(InBelgium));
		public static readonly CountryLocation NotInBelgium   = new CountryLocation(nameof(NotInBelgium));

		public string Name { get; private set; }

		private CountryLocation(string name)
		{
			this.Name = name;
		}
	}

}
