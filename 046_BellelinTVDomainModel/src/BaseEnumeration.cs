namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// <see cref="BaseEnumeration"/> is an abstract class for creating enumeration classes with 
    /// type safe encapsulated fields.
    /// </summary>
    public abstract class BaseEnumeration
    {
        /// <summary>
        /// Key intended for naming the Name property in derived classes.
        /// </summary>
        protected const string PropertyName = "name";

        protected BaseEnumeration(string name)
        {
            // Name is not validated, so a derived type may pass null or an empty string.
            this.Name = name;
        }

        public string Name { get; protected set; }
    }
}
