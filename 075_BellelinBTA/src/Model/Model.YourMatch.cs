/*
 * Match result holding a match string and four reference slots, for a movie, program, PVR and app
 * reference; each slot is set on its own and starts null.
 */
namespace Bellelin.BTA.Model
{
    public class YourMatch
    {
        internal const string PropertyMatch = "match";
        internal const string PropertyMovieRef = "MovieRef";
        internal const string PropertyProgramRef = "ProgramRef";
        internal const string PropertyPvrRef = "PVRRef";
        internal const string PropertyAppRef = "AppRef";

        public string Match { get; set; }
        public T_Movie_ref MovieRef { get; set; }
        public T_Program_ref ProgramRef { get; set; }
        public T_PVR_ref PvrRef { get; set; }
        public T_App_ref AppRef { get; set; }
    }
}
