/*
 * One search match: the match text plus four reference properties (movie, program, PvrRef and
 * app).
 */
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class YourMatch
    {
        public const string PropertyMatch = "match";
        public const string PropertyMovieRef = "MovieRef";
        public const string PropertyProgramRef = "ProgramRef";
        public const string PropertyPvrRef = "PvrRef";
        public const string PropertyAppRef = "AppRef";

        /// <summary>
        /// Nothing here requires exactly one reference to be set, so callers must check each one
        /// for null.
        /// </summary>
        [DataMember(Name=PropertyMatch)]
        public string Match { get; set; }
        [DataMember(Name=PropertyMovieRef)]
        public T_Movie_ref MovieRef { get; set; }
        [DataMember(Name=PropertyProgramRef)]
        public T_Program_ref ProgramRef { get; set; }
        [DataMember(Name=PropertyPvrRef)]
        public T_PVR_ref PvrRef { get; set; }
        [DataMember(Name=PropertyAppRef)]
        public T_App_ref AppRef { get; set; }
    }
}
