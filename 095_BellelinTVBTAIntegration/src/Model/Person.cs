/*
 * Plain holder for a person's first, last and full name, all settable.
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
