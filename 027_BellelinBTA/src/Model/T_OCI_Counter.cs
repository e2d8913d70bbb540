/*
 * A counter entry pairing an integer id with an integer value, mapped to the lowercase member
 * names id and value.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_OCI_Counter
    {
        public const string PropertyId = "id";
        public const string PropertyValue = "value";

        #region Properties

        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        [DataMember(Name = PropertyValue)]
        public int Value { get; set; }

        #endregion Properties
    }
}
