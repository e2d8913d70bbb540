namespace Bellelin.TV.VODCatalog.API
{
    /// <summary>
    ///     Describes a person
    /// </summary>
    public interface IPerson
    {
        /// <summary>
        ///     First name
        /// </summary>
        string FirstName { get; }

        /// <summary>
        ///     Last name
        /// </summary>
        string LastName { get; }

        /// <summary>
        ///     Full name
        /// </summary>
        string Name { get; }
    }
}
