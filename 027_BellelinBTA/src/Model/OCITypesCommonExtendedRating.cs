/*
 * Wraps a single extended rating code string, serialized under the name Code.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class OCITypesCommonExtendedRating
    {
        public const string PropertyCode = "Code";

        [DataMember(Name = "Code")]
        public string Code
        {
            get;
            set;
        }
    }
}
