/*
 * Holds nullable show and hide flags for VOD metadata fields. The bool constructor sets all nine
 * to one value, and the parameterless constructor leaves them null.
 */
using System;

namespace Bellelin.TV.DomainModel
{
    public class VODMetadataVisibility
    {
        public Boolean? ShowActors { get; set; }

        public Boolean? ShowDirectors { get; set; }

        public Boolean? ShowDuration { get; set; }

        public Boolean? ShowImages { get; set; }

        public Boolean? ShowTitle { get; set; }

        public Boolean? ShowSynopsis { get; set; }

        public Boolean? ShowPlot { get; set; }

        public Boolean? ShowStream { get; set; }

        public Boolean? ShowGenre { get; set; }

        /// <summary>
        /// Any new flag must also be assigned here, or this constructor leaves it null.
        /// </summary>
        public VODMetadataVisibility(bool defaultVisibility)
        {
            this.ShowTitle = defaultVisibility;
            this.ShowDirectors = defaultVisibility;
            this.ShowActors = defaultVisibility;
            this.ShowDuration = defaultVisibility;
            this.ShowImages = defaultVisibility;
            this.ShowSynopsis = defaultVisibility;
            this.ShowStream = defaultVisibility;
            this.ShowPlot = defaultVisibility;
            this.ShowGenre = defaultVisibility;
        }

        /// <summary>
        /// All flags stay null, which is not the same as false.
        /// </summary>
        public VODMetadataVisibility()
        { }
    }
}
