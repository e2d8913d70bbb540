/*
 * Copies a domain ProgramMetadataVisibility into the UI ProgramMetaVisibility model once, at
 * construction. Each of its twelve nullable Show flags becomes a ShouldShow value, with null
 * replaced by defaultVisibility. No change events are watched, so later edits to the domain object
 * are not reflected.
 */
using System;
using Bellelin.Core.Container;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Adapters
{
    public class DomainProgramMetaVisibilityToUIProgramMetaVisibilityAdapter : Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility, IContainer<ProgramMetadataVisibility>, IDisposable
    {
        /// <summary>
        /// For example, with defaultVisibility true and ShowActors null, actors are shown; with
        /// ShowActors false they are hidden either way. Callers that pass no default get true
        /// (shown), as ProgramVisibilityToUiProgramVisibilityConverter does.
        /// </summary>
        public DomainProgramMetaVisibilityToUIProgramMetaVisibilityAdapter(ProgramMetadataVisibility containedItem, bool defaultVisibility = true) 
        {
            // A null source throws before any flag is set.
            ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));
            
            ShouldShowActors          = containedItem.ShowActors          ?? defaultVisibility;
            ShouldShowDirectors       = containedItem.ShowDirectors       ?? defaultVisibility;
            ShouldShowImages          = containedItem.ShowImages          ?? defaultVisibility;
            ShouldShowLanguage        = containedItem.ShowLanguage        ?? defaultVisibility;
            ShouldShowStream          = containedItem.ShowStream          ?? defaultVisibility;
            ShouldShowTitle           = containedItem.ShowTitle           ?? defaultVisibility;
            ShouldShowSynopsis        = containedItem.ShowSynopsis        ?? defaultVisibility;
            ShouldShowEpisodeNumber   = containedItem.ShowEpisodeNumber   ?? defaultVisibility;
            ShouldShowEpisodeTitle    = containedItem.ShowEpisodeTitle    ?? defaultVisibility;
            ShouldShowProductionDate  = containedItem.ShowProductionDate  ?? defaultVisibility;
            ShouldShowRuntimeMinutes  = containedItem.ShowRuntimeMinutes  ?? defaultVisibility;
            ShouldShowSeasonNumber    = containedItem.ShowSeasonNumber    ?? defaultVisibility;
        }

        protected ProgramMetadataVisibility ContainedItem { get; }

        /// <summary>
        /// The explicit IContainer member exposes the wrapped object to callers that hold the
        /// interface.
        /// </summary>
        ProgramMetadataVisibility IContainer<ProgramMetadataVisibility>.ContainedItem => ContainedItem;
        
        /// <summary>
        /// Forwards to an accessible Dispose() of the class or its base. Explicit interface members
        /// cannot be reached through this, so the call does not come back here.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.Dispose();
        }
    }
}
