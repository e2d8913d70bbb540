/*
 * Holds per-field show and hide flags for program metadata, each one nullable. The bool
 * constructor sets all twelve flags to the same value, while the parameterless constructor leaves
 * every flag null.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    public class ProgramMetadataVisibility
    {
        public Boolean? ShowActors { get; set; }

        public Boolean? ShowLanguage { get; set; }

        public Boolean? ShowDirectors { get; set; }

        public Boolean? ShowRuntimeMinutes { get; set; }

        public Boolean? ShowImages { get; set; }

        public Boolean? ShowTitle { get; set; }

        public Boolean? ShowProductionDate { get; set; }

        public Boolean? ShowSynopsis { get; set; }

        public Boolean? ShowEpisodeTitle { get; set; }

        public Boolean? ShowSeasonNumber { get; set; }

        public Boolean? ShowEpisodeNumber { get; set; }

        public Boolean? ShowStream { get; set; }

        /// <summary>
        /// A flag added to the class must also be set here, or it stays null under this
        /// constructor; new ProgramMetadataVisibility(false) hides all twelve.
        /// </summary>
        public ProgramMetadataVisibility(bool defaultVisibility)
        {
            this.ShowTitle = defaultVisibility;
            this.ShowEpisodeTitle = defaultVisibility;
            this.ShowDirectors = defaultVisibility;
            this.ShowActors = defaultVisibility;
            this.ShowEpisodeNumber = defaultVisibility;
            this.ShowLanguage = defaultVisibility;
            this.ShowProductionDate = defaultVisibility;
            this.ShowRuntimeMinutes = defaultVisibility;
            this.ShowSeasonNumber = defaultVisibility;
            this.ShowImages = defaultVisibility;
            this.ShowSynopsis = defaultVisibility;
            this.ShowStream = defaultVisibility;
        }

        /// <summary>
        /// Leaves all flags null, which is not the same as false.
        /// </summary>
        public ProgramMetadataVisibility()
        { }

    }
}
