/*
 * One rating: an ID, a Uid, a rated value and the movie, app or program it applies to, plus a
 * server count and a grouping type.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <remarks>
    /// Namesake to the <see cref="AverageRatings.T_AverageRating"/> item.
    /// </remarks>
    public class T_Rating
    {
        internal const string PropertyId = "ID";
        internal const string PropertyUid = "UID";
        internal const string PropertyRateValue = "RateValue";
        internal const string PropertyMovieRefListItem = "MovieRef";
        internal const string PropertyAppRef = "AppRef";
        internal const string PropertyProgramRef = "ProgramRef";
        internal const string PropertyCountByServer = "count";
        internal const string PropertyGroupingType = "groupingType";

        public T_ID Id { get; set; }

        public string Uid { get; set; }

        public int RateValue { get; set; }

        /// <summary>
        /// Holds several movie references, each named MovieRef by the list item constant; it stays
        /// null until assigned.
        /// </summary>
        public List<T_Movie_ref> MovieRefs { get; set; }

        public T_App_ref AppRef { get; set; }

        public T_Program_ref ProgramRef { get; set; }

        /// <summary>
        /// Not derived from MovieRefs; it is set separately.
        /// </summary>
        public int CountByServer { get; set; }

        public T_GroupingTypeEnumerator GroupingType { get; set; }
    }
}
