namespace Bellelin.TV.BEPContentManagement.Model
{
    using System.Collections.Generic;
    using Bellelin.TV.Media;

    /// <summary>
    /// Neither argument is checked, so Label and BackgroundUrl may be null; consumers must handle a
    /// missing label or image list.
    /// </summary>
    public class LabelAndBackgroundTileContent : ITileContent
    {
        internal LabelAndBackgroundTileContent(string label, IEnumerable<IImageSource> backgroundUrl)
        {
            Label = label;
            // The sequence is stored as given, not copied, so later changes by the caller show
            // through.
            BackgroundUrl = backgroundUrl;
        }

        /// <summary>
        /// Text displayed on the tile
        /// </summary>
        public string Label { get; }

        /// <summary>
        /// Url of background image
        /// </summary>
        public IEnumerable<IImageSource> BackgroundUrl { get; }
    }
}
