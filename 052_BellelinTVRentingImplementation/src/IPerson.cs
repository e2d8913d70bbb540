namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// A person.
    /// </summary>
    public interface IPerson
    {
        /// <summary>
        /// First name.
        /// </summary>
        string FirstName { get; }

        /// <summary>
        /// Last name.
        /// </summary>
        string LastName { get; }

        /// <summary>
        /// Full name.
        /// </summary>
        string Name { get; }
    }
}
