/*
 * Average ratings. Each entry pairs an integer value with a movie, app or program reference, and
 * the list adds a count supplied by the server.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_AverageRating
    {
        public const string PropertyMovieRef = "MovieRef";
        public const string PropertyAppRef = "AppRef";
        public const string PropertyProgramRef = "ProgramRef";
        public const string PropertyValue = "value";

        /// <summary>
        /// The three references are separate properties; nothing here checks how many of them are
        /// set.
        /// </summary>
        [DataMember(Name = PropertyMovieRef)]
        public T_Movie_ref MovieRef { get; set; }
        [DataMember(Name = PropertyAppRef)]
        public T_App_ref AppRef { get; set; }
        [DataMember(Name = PropertyProgramRef)]
        public T_Program_ref ProgramRef { get; set; }
        [DataMember(Name = PropertyValue)]
        public int Value { get; set; }

    }

    public class T_AverageRatings : List<T_AverageRating>
    {
        public const string PropertyCountByServer = "count";
        /// <summary>
        /// Each list item is named Rating.
        /// </summary>
        public const string PropertyListItem = "Rating";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
