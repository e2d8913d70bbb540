/*
 * Holds a Ref string and an index exposed only through the ISwimLaneItem interface.
 */
namespace Bellelin.TV.Client.Models
{
    public class CategorySwimLaneItem : ISwimLaneItem
    {

        #region ISwimLaneItem

        uint ISwimLaneItem.Index { get; set; }

        #endregion

        public string Ref { get; set; }
    }
}
