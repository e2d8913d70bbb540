/*
 * Settable person record for the VOD catalog, with separate first and last names besides the full
 * name.
 */
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Person : IPerson
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
    }
}
