/*
 * Names one video category by its numeric id, bound to wire keys by DataMember attributes.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class VideoCategory
    {
        public const string PropertyId = "Id";
        public const string PropertyCategoryName = "CategoryName";
        public const string PropertyHasContent = "HasContent";

        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        [DataMember(Name = PropertyCategoryName)]
        public string CategoryName { get; set; }

        /// <summary>
        /// HasContent is nullable, so null means the key was missing, which is distinct from false.
        /// </summary>
        [DataMember(Name = PropertyHasContent)]
        public bool? HasContent { get; set; }
    }
}
