/*
 * Builds XML for a set of user-defined name/value fields. The list emits a UserDefinedFields
 * element holding one Field element per entry, and each Field has a Name child followed by a Value
 * child.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.Serialization;

using Selberio.Core;

namespace Bellelin.BTA.Model.BTADocuments.BTADocUpdateAccountInfo
{
    public class UserDefinedFields : List<UserDefinedField>, ISerializable<XElement>
    {
        public const string TypeName = "UserDefinedFields";
        #region Implementation of ISerializable<XElement>
        public XElement Serialize()
        {
            // An empty list yields null rather than an empty element, so callers have to handle a
            // missing result.
            if (Count == 0)
            {
                return null;
            }

            var userDefinedFields = new XElement(TypeName);

            foreach (UserDefinedField field in this)
            {
                // Fields are written in list order, and duplicates are kept.
                userDefinedFields.Add(field.Serialize());
            }

            return userDefinedFields;
        }

        public void Deserialize(XElement serialized)
        {
            throw new NotImplementedException();                        
        }
        #endregion        
    }

    public class UserDefinedField : ISerializable<XElement>
    {
        public const string TypeName = "Field";
        public const string PropertyValue = "Value";
        public const string PropertyName = "Name";
        
        /// <summary>
        /// The DataMember names match the child element names that Serialize writes.
        /// </summary>
        [DataMember(Name = PropertyValue)]
        public String value { get; set; }

        [DataMember(Name = PropertyName)]
        public String name { get; set; }

        #region Implementation of ISerializable<XElement>
        public XElement Serialize()
        {
            // Name is always written before Value. A null name or value yields an empty child
            // element rather than leaving the element out.
            return new XElement
            (
                TypeName,
                new XElement(PropertyName, this.name),
                new XElement(PropertyValue, this.value)
            );
        }

        public void Deserialize(XElement serialized)
        {
            throw new NotImplementedException();                        
        }
        #endregion        
    }
}
