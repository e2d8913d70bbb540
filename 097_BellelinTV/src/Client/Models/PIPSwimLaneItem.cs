/*
 * Carries no data of its own beyond an explicitly implemented index.
 */
namespace Bellelin.TV.Client.Models
{
    public class PIPSwimLaneItem : ISwimLaneItem
    {
        #region ISwimLaneItem

        uint ISwimLaneItem.Index { get; set; }

        #endregion
    }
}
