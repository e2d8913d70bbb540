/*
 * Describes a video type as a data contract. It holds ids for itself, its category, a competition
 * and a video project source, and it gives the category both as a name and as a nested
 * VideoCategory.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class VideoType
    {
        public const string PropertyId = "Id";
        public const string PropertyCategoryName = "CategoryName";
        public const string PropertyVideoCategory = "VideoCategory";
        public const string PropertyCategoryId = "CategoryId";
        public const string PropertyCompetitionId = "CompetitionId";
        public const string PropertyVideoProjectSourceId = "VideoProjectSourceId";

        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        /// <summary>
        /// CategoryName, CategoryId and the nested VideoCategory come from separate keys and are
        /// not kept in step. VideoCategory stays null if its key is absent.
        /// </summary>
        [DataMember(Name = PropertyCategoryName)]
        public string CategoryName { get; set; }

        [DataMember(Name = PropertyVideoCategory)]
        public VideoCategory VideoCategory { get; set; }

        [DataMember(Name = PropertyCategoryId)]
        public int CategoryId { get; set; }

        [DataMember(Name = PropertyCompetitionId)]
        public int CompetitionId { get; set; }

        [DataMember(Name = PropertyVideoProjectSourceId)]
        public int VideoProjectSourceId { get; set; }
    }
}
