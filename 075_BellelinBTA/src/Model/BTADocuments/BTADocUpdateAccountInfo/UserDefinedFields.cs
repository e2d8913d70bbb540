/*
 * A list of user-defined fields that serializes to a UserDefinedFields element wrapping each
 * field's Field element, in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model.BTADocuments.BTADocUpdateAccountInfo
{
    public class UserDefinedFields : List<UserDefinedField>, ISerializable<XElement>
    {
        public const string TypeName = "UserDefinedFields";

        public XElement Serialize()
        {
            // An empty list returns null, so callers get no element rather than an empty wrapper.
            if (Count == 0)
                return null;

            var toReturn = new XElement(TypeName);
            foreach (var userDefinedField in this)
            {
                toReturn.Add(userDefinedField.Serialize());
            }
            return toReturn;

        }

        public void Deserialize(XElement serialized)
        {
            throw new NotSupportedException();
        }
    }
}
