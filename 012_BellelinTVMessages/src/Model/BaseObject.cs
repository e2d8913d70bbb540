using System.Collections.Generic;

namespace Bellelin.TV.Messages.Model
{
    /// <summary>
    /// The base abstraction of a datamodel
    /// </summary>
    public abstract class BaseObject
    {
        /// <summary>
        /// Starts empty and can never be replaced; callers can only add, change or remove entries.
        /// </summary>
        private readonly Dictionary<string, object> _OtherProperties = new Dictionary<string, object>();
        /// <summary>
        /// Id of the item
        /// </summary>
        public string Id { get; set; }


        /// <summary>
        /// Other properties to store in the object
        /// </summary>
        public Dictionary<string, object> OtherProperties
        {
            get { return _OtherProperties; }
        }


        /// <summary>
        /// Compares two objects if their Id's are the same.
        /// </summary>
        /// <param name="obj">The object to compare against.</param>
        /// <returns>True if their Id's match, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            var other = obj as BaseObject;
            // Only the Id is compared, so objects of different derived types that share an Id
            // count as equal.
            return other != null && string.Equals(Id, other.Id);
        }


        /// <summary>
        /// Gets the hashcode based on the id.
        /// </summary>
        /// <returns>The hashcode of an object based on the Id.</returns>
        public override int GetHashCode()
        {
            // Since the hash depends on Id, changing Id while the object sits in a dictionary or
            // set makes it unfindable.
            return Id == null ? 0 : Id.GetHashCode();
        }
    }
}
