using System;
using SELTEREL.JSON;
using Bellelin.Core.Identification;
using Selberio.Core;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// Base implementation of the IBaseDataModel interface.
    /// Implements equality comparison only based on equality compare of identifier fields.
    /// </summary>
    public class BaseDataModel : IBaseDataModel
    {
        private string _Id;

        /// <summary>
        /// The id is stored as given. Equals(IBaseDataModel) and GetHashCode call methods on it, so
        /// it should not be null.
        /// </summary>
        public BaseDataModel(string id)
        {
            _Id = id;
        }

        /// <summary>
        /// This is protected so subclasses can override it. Outside callers reach it only through
        /// the explicit IIdentifiable implementation.
        /// </summary>
        protected virtual string Id
        {
            get
            {
                return _Id;
            }
        }

        string IIdentifiable<string>.Id
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// Returns wether or not the two object are considered equal by checking their unique identifiers.
        /// </summary>
        /// <param name="other">Other object we wish to compare this object to.</param>
        /// <returns></returns>
        public virtual bool Equals(IBaseDataModel other)
        {
            if (other == null)
            {
                return false;
            }

            // Only the identifiers are compared. Type and every other field are ignored, so two
            // different model classes with the same id compare equal.
            return Id.Equals(other.Id);
        }

        /// <summary>
        /// Returns wether or not the two object are considered equal by checking their unique identifiers.
        /// </summary>
        /// <param name="obj">Other object we wish to compare this object to.</param>
        /// <returns></returns>
        /// <seealso cref="Equals(IBaseDataModel)"/>
        public override bool Equals(object obj)
        {
            return Equals(obj as IBaseDataModel);
        }

        /// <summary>
        /// Get the hashcode base on the identifier of this base data model.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // This matches Equals, since both depend on Id alone. Deserialize replaces Id, so
            // never deserialize into an instance that sits in a hash set or dictionary.
            return Id.GetHashCode();
        }

        #region ISerializable implementation
        /// <summary>
        /// Seriialize the current data model instance to a JSON value.
        /// </summary>
        /// <returns></returns>
        public virtual IJsonValue Serialize()
        {
            // Subclasses call this first and append their own keys, so "id" is always present in
            // what they write.
            JsonObject jsonObject = JsonObject.CreateJsonObject();

            jsonObject.Properties.Add("id", JsonSerializer.SerializeValue(Id));

            return jsonObject;
        }

        /// <summary>
        /// Deserialize the current data model instance from a JSON value tree.
        /// </summary>
        public virtual void Deserialize(IJsonValue value)
        {
            JsonObject jsonObject;

            // A null value or a non-object value is rejected before any property is read.
            if (value == null || (jsonObject = value.GetObject()) == null)
            {
                throw new InvalidOperationException();
            }

            // This overwrites the id given to the constructor, and the hash code changes with it.
            _Id = JsonSerializer.DeserializeStringValue(jsonObject.Properties["id"]);
        }
        #endregion

        bool IEquatable<string>.Equals(string other)
        {
            // A null Id never matches, not even a null argument.
            return Id?.Equals(other) ?? false;
        }
    }
}
