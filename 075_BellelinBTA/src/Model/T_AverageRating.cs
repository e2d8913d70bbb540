/*
 * Holds one average rating Value for an item pointed to by a movie, app or program reference, with
 * an internal name constant per property.
 */
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <remarks>
    /// Namesake to the <see cref="Ratings.T_Ratings"/> item.
    /// </remarks>
    public class T_AverageRating
    {
        internal const string PropertyMovieRef = "MovieRef";
        internal const string PropertyAppRef = "AppRef";
        internal const string PropertyProgramRef = "ProgramRef";
        internal const string PropertyValue = "value";

        public T_Movie_ref MovieRef { get; set; }

        public T_App_ref AppRef { get; set; }

        public T_Program_ref ProgramRef { get; set; }

        /// <summary>
        /// Defaults to 0 when unset.
        /// </summary>
        public int Value { get; set; }
    }
}
