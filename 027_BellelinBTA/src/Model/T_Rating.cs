/*
 * One rating: numeric id and string uid, an int rate value, and references to movies, an app or a
 * program. It also carries the server count and grouping type. No range is enforced on RateValue.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_Rating
    {
        public const string PropertyId = "ID";
        public const string PropertyUid = "UID";
        public const string PropertyRateValue = "RateValue";
        /// <summary>
        /// The constant is named as a list item because it maps the MovieRefs list, so several
        /// MovieRef elements fill one list.
        /// </summary>
        public const string PropertyMovieRefListItem = "MovieRef";
        public const string PropertyAppRef = "AppRef";
        public const string PropertyProgramRef = "ProgramRef";
        /// <summary>
        /// "count" and "groupingType" match the names T_DisplayItemSL uses for the same two
        /// members.
        /// </summary>
        public const string PropertyCountByServer = "count";
        public const string PropertyGroupingType = "groupingType";

        /// <summary>
        /// Id is an int while Uid is a string; both are mapped separately, and nothing links them.
        /// </summary>
        [DataMember(Name = T_Rating.PropertyId)]
        public int Id { get; set; }

        [DataMember(Name = T_Rating.PropertyUid)]
        public string Uid { get; set; }

        [DataMember(Name = T_Rating.PropertyRateValue)]
        public int RateValue { get; set; }

        [DataMember(Name = T_Rating.PropertyMovieRefListItem)]
        public List<T_Movie_ref> MovieRefs { get; set; }

        [DataMember(Name = T_Rating.PropertyAppRef)]
        public T_App_ref AppRef { get; set; }

        [DataMember(Name = T_Rating.PropertyProgramRef)]
        public T_Program_ref ProgramRef { get; set; }

        [DataMember(Name = T_Rating.PropertyCountByServer)]
        public int CountByServer { get; set; }

        [DataMember(Name = T_Rating.PropertyGroupingType)]
        public T_GroupingTypeEnumerator GroupingType { get; set; }
    }
}
