/*
 * Holds a Ref string plus an index that callers can reach only through ISwimLaneItem.
 */
namespace Bellelin.TV.Client.Models
{
    public class AppSwimLaneItem : ISwimLaneItem
    {

        #region ISwimLaneItem

        uint ISwimLaneItem.Index { get; set; }

        #endregion

        public string Ref { get; set; }
    }
}
