/*
 * A list of name and value string pairs. PropertyListItem gives the element name for each item,
 * and the nested Property type holds one pair along with its member names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_OCI_Properties : List<T_OCI_Properties.Property>
    {
        public const string PropertyListItem = "Property";

        public class Property
        {
            public const string PropertyName = "Name";
            public const string PropertyValue = "Value";

            #region Properties

            [DataMember(Name = PropertyName)]
            public string Name { get; set; }

            [DataMember(Name = PropertyValue)]
            public string Value { get; set; }

            #endregion Properties
        }
    }
}
