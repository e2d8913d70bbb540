/*
 * The two navigation types a navigation swim lane item can have: Grid or VODCategory.
 */
namespace Bellelin.TV.Client.Models
{
    public enum NavigationSwimLaneItemNavigationType
    {
        Grid,
        VODCategory
    }
}
