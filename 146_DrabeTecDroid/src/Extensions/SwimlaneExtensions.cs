/*
 * Post-processes swimlane view models in place rather than returning new lists. One method copies
 * a lane's navigation item into its show-all slot, one drops lanes whose content is made up
 * entirely of one navigation type, and one resets the watched position on channel airings in lanes
 * whose Id contains "nowontv".
 */
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;
using DrabeTec.Droid.Models.SwimLanes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DrabeTec.Droid.Extensions
{
    public static class SwimlaneExtensions
    {
        public static void AddNavigationToSwimlanes(this IEnumerable<SwimlaneViewModel> swimLanes)
        {
            foreach (var swimlane in swimLanes)
            {
                // The first NavigationSwimlaneItem found is used; lanes with null content or no
                // such item keep their existing ShowAllItem.
                if (swimlane.ContentList?.FirstOrDefault(item => item is NavigationSwimlaneItem) is NavigationSwimlaneItem navigationItem)
                {
                    swimlane.ShowAllItem = navigationItem;
                }
            }
        }

        public static void RemoveSwimLanesWithOnlyNavigationItem(this List<SwimlaneViewModel> swimlanes)
        {
            var swimlaneType = typeof(SwimlaneNavigationItemViewModel);
            // Null lanes and lanes with null content are kept, while a lane with an empty content
            // list satisfies All and is removed. The test compares exact types, so subclasses of
            // SwimlaneNavigationItemViewModel do not count as navigation items here.
            swimlanes.RemoveAll(swimlane =>
            {
                if (swimlane == null)
                {
                    return false;
                }
                else
                {
                    return swimlane.ContentList?.All(item => item.GetType() == swimlaneType) ?? false;
                }
            });
        }

        public static void RemoveWatchedProgressFromNowOnTvSwimlaneItems(this List<SwimlaneViewModel> swimlanes)
        {
            var swimlaneName = "nowontv";
            foreach (var swimlane in swimlanes)
            {
                if (swimlane != null)
                {
                    // The Id is lowercased before the substring test, so an Id such as "NowOnTV_1"
                    // matches.
                    if (swimlane.Id?.ToLower().Contains(swimlaneName) == true && swimlane.ContentList != null)
                    {
                        foreach (var item in swimlane.ContentList)
                        {
                            if (item is not NavigationSwimlaneItem && 
                                item.SwimlaneContentType == SwimlaneContentType.SwimlaneTypeChannel && 
                                item.SwimlaneObjectAsChannel.CurrentAiring != null)
                            {
                                // Only channel items that have a current airing are changed; other
                                // item types in the lane keep their progress.
                                item.SwimlaneObjectAsChannel.CurrentAiring.LastViewedPositionSeconds = 0;
                            }
                        }
                    }
                }
            }
        }
    }
}
