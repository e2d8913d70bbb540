/*
 * Describes a lane entry by a navigation type and an optional content item id, both fixed at
 * construction and read-only afterwards.
 */
namespace Bellelin.TV.Client.Models
{
    public class NavigationSwimLaneItem : ISwimLaneItem
    {
        public NavigationSwimLaneItemNavigationType NavigationType { get; }
        public string ContentItemId { get; }

        public NavigationSwimLaneItem(NavigationSwimLaneItemNavigationType navigationType, string contentItemId = null)
        {
            NavigationType = navigationType;
            // ContentItemId stays null when the caller omits it.
            ContentItemId = contentItemId;
        }

        #region ISwimLaneItem

        uint ISwimLaneItem.Index { get; set; }

        #endregion
    }
}
