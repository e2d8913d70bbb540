/*
 * Carries an image URI, an action URI and text, with an index settable only through ISwimLaneItem.
 */
using System;

namespace Bellelin.TV.Client.Models
{
    public class BannerSwimLaneItem : ISwimLaneItem
    {

        public Uri Image { get; set; }

        public Uri Action { get; set; }

        public string Text { get; set; }

        #region ISwimLaneItem

        uint ISwimLaneItem.Index { get; set; }

        #endregion
    }
}
