/*
 * Decides whether any of a program's metadata must be withheld. It returns true as soon as one of
 * the twelve show-flags is false, and false only when all twelve allow display.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Models;

namespace DrabeTec.Droid.Extensions
{
    public static class ProgramMetaVisibilityExtensions
    {
        public static bool ShouldHideContent(this ProgramMetaVisibility programMetaVisibility)
        {
            // For example, every flag true except ShouldShowImages gives true; a new visibility
            // flag has no effect here until it is added to this chain.
            return !programMetaVisibility.ShouldShowActors ||
                   !programMetaVisibility.ShouldShowDirectors ||
                   !programMetaVisibility.ShouldShowEpisodeNumber ||
                   !programMetaVisibility.ShouldShowEpisodeTitle ||
                   !programMetaVisibility.ShouldShowImages ||
                   !programMetaVisibility.ShouldShowLanguage ||
                   !programMetaVisibility.ShouldShowProductionDate ||
                   !programMetaVisibility.ShouldShowRuntimeMinutes ||
                   !programMetaVisibility.ShouldShowSeasonNumber ||
                   !programMetaVisibility.ShouldShowStream ||
                   !programMetaVisibility.ShouldShowSynopsis ||
                   !programMetaVisibility.ShouldShowTitle;
        }
    }
}
