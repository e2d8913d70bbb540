/*
 * Wraps a list of user-defined fields, each a UserDefinedField.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_UserDefinedFields
    {
        internal const string PropertyListItemField = "field";

        public List<UserDefinedField> Fields { get; set; }
    }
}
