namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The domain model of an Account. Under <see cref="BaseObject.OtherProperties"/> you can find:
    /// <list type="bullet">
    ///     <item><strong>IsGuest</strong>: A flag that indicates that the user is a guest.</item>
    ///     <item><strong>Version</strong>: The version of the data (changes every time any property of the data updates).</item>
    /// </list>
    /// </summary>
    public class Account : BaseObject
    {
        /// <summary>
        /// Whether the provided object is equal to the account
        /// </summary>
        /// <param name="obj">The object to compare against the accout</param>
        /// <returns>True, if the accounts are equal, false otherwise</returns>
        public override bool Equals(object obj)
        {
            // Equality is delegated to BaseObject, so two accounts are equal when their Ids match,
            // whatever their other properties or Version hold.
            return base.Equals(obj);
        }


        /// <summary>
        /// Gets the hashcode of the account
        /// </summary>
        /// <returns>The hashcode of the account</returns>
        public override int GetHashCode()
        {
            // Kept in step with Equals: the hash comes from the Id alone, so equal accounts always
            // produce the same hash.
            return base.GetHashCode();
        }
    }
}
