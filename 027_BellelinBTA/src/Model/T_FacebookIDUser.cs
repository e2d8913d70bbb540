using Selberio.Core;
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Describes the facebook user.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookIDUser : IValidatable, ISerializer<T_FacebookIDUser, XElement>
    {
        /// <summary>
        /// Element names, including the lower-case ones, must match the server schema exactly.
        /// </summary>
        public const string TypeName = "T_FacebookIDUser";
        public const string PropertyId = "ID";
        public const string PropertyName = "name";
        public const string PropertyFirstName = "first_name";
        public const string PropertyLastName = "last_name";
        public const string PropertyGender = "gender";
        public const string PropertyUsername = "username";
        public const string PropertyEmail = "email";

        /// <summary>
        /// Gets or sets the id property.
        /// </summary>
        [DataMember(Name = PropertyId)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name property.
        /// </summary>
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the first name property.
        /// </summary>
        [DataMember(Name = PropertyFirstName)]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name property.
        /// </summary>
        [DataMember(Name = PropertyLastName)]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the gender property.
        /// </summary>
        [DataMember(Name = PropertyGender)]
        public T_FacebookGender Gender { get; set; }

        /// <summary>
        /// Gets or sets the username property.
        /// </summary>
        [DataMember(Name = PropertyUsername)]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the email property.
        /// </summary>
        [DataMember(Name = PropertyEmail)]
        public string Email { get; set; }

        /// <summary>
        /// Validates the facebook user.
        /// </summary>
        /// <returns>True if one of the property is defined.</returns>
        public bool Validate()
        {
            // True when any one field is set; all null yields false.
            return true
                    && (this.Id != null
                    || this.Name != null
                    || this.FirstName != null
                    || this.LastName != null
                    || this.Gender != null
                    || this.Username != null
                    || this.Email != null);
        }

        /// <summary>
        /// Serializes the facebook user object.
        /// </summary>
        /// <returns>The constructed xml element.</returns>
        public XElement Serialize(T_FacebookIDUser typedObject)
        {
            // Unlike the other social types this neither checks its argument nor calls Validate,
            // and it always returns an element, empty when every field is null. Null fields are
            // skipped because XElement ignores null content.
            return new XElement(TypeName,
                                this.Id != null ? new XElement(PropertyId, this.Id) : null,
                                this.Name != null ? new XElement(PropertyName, this.Name) : null,
                                this.FirstName != null ? new XElement(PropertyFirstName, this.FirstName) : null,
                                this.LastName != null ? new XElement(PropertyLastName, this.LastName) : null,
                                this.Gender != null ? new XElement(PropertyGender, this.Gender.Name) : null,
                                this.Username != null ? new XElement(PropertyUsername, this.Username) : null,
                                this.Email != null ? new XElement(PropertyEmail, this.Email) : null);
        }

        /// <summary>
        /// Deserializes the specified serialized.
        /// </summary>
        /// <param name="serialized">The serialized.</param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public T_FacebookIDUser Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serializes the object to xml.
        /// </summary>
        /// <param name="typedObject"></param>
        /// <returns></returns>
        public object Serialize(object typedObject)
        {
            // Argument is only cast; the element is built from this instance's members.
            return this.Serialize(typedObject as T_FacebookIDUser);
        }

        /// <summary>
        /// The typed overload throws NotImplementedException for every input.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }
    }
}
