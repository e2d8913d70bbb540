/*
 * Offers fixed country locations; the private constructor allows only the two named instances,
 * while Undefined is just null, so reading its Name throws.
 */
namespace Bellelin.TV.DataModel
{
    public class CountryLocation
    {
        private CountryLocation(string name)
        {
            Name = name;
        }

        public static readonly CountryLocation Undefined = null;

        public static readonly CountryLocation InBelgium = new CountryLocation("InBelgium");
        public static readonly CountryLocation NotInBelgium = new CountryLocation("NotInBelgium");

        public string Name { get; private set; }
    }
}
