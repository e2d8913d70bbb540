/*
 * Holds a user's profile fields and writes them as a T_FacebookIDUser element. Validate passes
 * when any of the seven fields is set. Serialize never calls it and always returns an element
 * built from this instance, with one child per non-null field in declaration order.
 */
using System;
using Selberio.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookIDUser: IValidatable, ISerializer<T_FacebookIDUser, XElement>
    {
        internal const string TypeName = "T_FacebookIDUser";
        internal const string PropertyId = "ID";
        internal const string PropertyName = "name";
        internal const string PropertyFirstName = "first_name";
        internal const string PropertyLastName = "last_name";
        internal const string PropertyGender = "gender";
        internal const string PropertyUsername = "username";
        internal const string PropertyEmail = "email";

        [Optional]
        public string Id { get; set; }
        [Optional]
        public string Name { get; set; }
        [Optional]
        public string FirstName { get; set; }
        [Optional]
        public string LastName { get; set; }
        [Optional]
        public T_FacebookGender Gender { get; set; }
        [Optional]
        public string Username { get; set; }
        [Optional]
        public string Email { get; set; }        


        #region IValidatable implementation

        public bool Validate()
        {
            // A non-null Gender on its own is enough to make the user valid.
            return Id != null || Name != null || FirstName != null || LastName != null || Gender != null || Username != null || Email != null;
        }

        #endregion

        #region ISerializer implementation

        public XElement Serialize(T_FacebookIDUser typedObject)
        {
            // Null fields become null content and are dropped, so only set fields appear; for
            // example, Id and Email set gives just an ID child followed by an email child. Gender
            // is written as its Value rather than its Name, so Female becomes gender with text
            // "female".
            var serialized = new XElement(TypeName,
                             Id != null ? new XElement(PropertyId, Id) : null,
                             Name != null ? new XElement(PropertyName, Name) : null,
                             FirstName != null ? new XElement(PropertyFirstName, FirstName) : null,
                             LastName != null ? new XElement(PropertyLastName, LastName) : null,
                             Gender != null ? new XElement(PropertyGender, Gender.Value) : null,
                             Username != null ? new XElement(PropertyUsername, Username) : null,
                             Email != null ? new XElement(PropertyEmail, Email) : null
                            );

            return serialized;
        }

        public T_FacebookIDUser Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            // Any argument that is not a T_FacebookIDUser becomes null after the cast, but the
            // output still comes from this instance.
            return Serialize(typedObject as T_FacebookIDUser);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }

        #endregion
    }
}
