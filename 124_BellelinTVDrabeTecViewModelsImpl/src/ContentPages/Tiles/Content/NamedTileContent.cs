/*
 * Tile content identified only by a named content type from the content-management model. The
 * constructor rejects a null type, and the type is fixed afterwards.
 */
using Bellelin.TV.BEPContentManagement.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.ContentPages;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContentPages.Tiles.Content
{
    public class NamedTileContent : ITileContent
    {
        internal NamedTileContent(BEPContentManagement.Model.NamedTileContent.NamedTileContentType contentType)
        {
            ContentType = contentType ?? throw new System.ArgumentNullException(nameof(contentType));
        }

        public BEPContentManagement.Model.NamedTileContent.NamedTileContentType ContentType { get; }
    }
}
