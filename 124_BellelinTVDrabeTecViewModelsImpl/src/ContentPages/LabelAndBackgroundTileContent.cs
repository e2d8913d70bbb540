/*
 * Tile content made only of a label and a set of background images. Neither value is checked, so
 * either may be null, and both are fixed once constructed.
 */
using Bellelin.TV.BEPContentManagement.Model;
using System.Collections.Generic;
using Bellelin.TV.Media;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages
{
    public class LabelAndBackgroundTileContent : ITileContent
    {
        internal LabelAndBackgroundTileContent(string label, IReadOnlyCollection<IImageSource> background)
        {
            Label = label;
            Background = background;
        }

        public string Label { get; }
        public IReadOnlyCollection<IImageSource> Background { get; }
    }
}
