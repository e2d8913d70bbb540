/*
 * Person with first-name, last-name and single-name fields; the converters here fill only Name.
 */
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    public class Person
        : IPerson
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Name { get; set; }
    }
}
