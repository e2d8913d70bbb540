/*
 * Maps a swimlane item's navigation type to the UI navigation type. Only VODCategory has a match;
 * everything else becomes Unknown.
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.TV.Client.Models;

namespace DrabeTec.Droid.Mappers
{
    public static class SwimlaneNavigationTypeMapper
    {
        public static NavigationType Map(NavigationSwimLaneItemNavigationType navigationType)
        {
            return navigationType switch
            {
                NavigationSwimLaneItemNavigationType.VODCategory => NavigationType.Vodcategory,
                _ => NavigationType.Unknown,
            };
        }
    }
}
