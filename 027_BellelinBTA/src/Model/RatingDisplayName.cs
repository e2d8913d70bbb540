/*
 * Holds one display name of a rating and the language type it is written in. Each is bound to the
 * data member name in its constant.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class RatingDisplayName
    {
        public const string PropertyName = "Name";
        public const string PropertyLanguageType = "LanguageType";

        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        [DataMember(Name = PropertyLanguageType)]
        public string LanguageType { get; set; }
    }
}
