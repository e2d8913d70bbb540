using System;
namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Person.
    /// </summary>
    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class Person : IPerson
    {
        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>The first name.</value>
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>The last name.</value>
        public string LastName { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
    }
}
